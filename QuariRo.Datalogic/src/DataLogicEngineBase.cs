/*
 * Builds empty, in-memory DataTable schemas for the program's export, protocol, report and
 * measurement tables. A caller passes a table name; CreateNewTable compares it against the MDTable
 * name constants in an if/else-if chain and hands the new table to one private static helper,
 * which appends columns in a fixed order. Column names come mostly from MDColumn constants, with a
 * few string literals and one resource string. Most columns are added without a type and so hold
 * strings, while a few are Boolean, and no rows are added. Each helper logs and swallows its own
 * exceptions, whereas CreateNewTable logs and rethrows, so a helper failure leaves a partial
 * schema rather than an error.
 */
using log4net;
using System;
using System.Data;
using System.Windows.Forms;

using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

using QuariRo.Transfer;
using QuariRo.Contracts.Enums;

namespace QuariRo.Datalogic
{
  /// <summary>
  /// All shown members are static, so the schema factory is called on the type itself, as
  /// DataLogicEngineBase.CreateNewTable, without creating an instance of this TransferBase
  /// subclass.
  /// </summary>
  public class DataLogicEngineBase : TransferBase
  {
    /// <summary>
    /// One log4net logger shared by the factory and every helper. Debug calls are wrapped in
    /// IsDebugEnabled checks so their messages are not built when debug logging is off. Errors are
    /// logged unconditionally.
    /// </summary>
    static ILog log = LogManager.GetLogger(typeof(DataLogicEngineBase));

    #region db create
    /// <summary>
    /// Returns a DataTable whose TableName is tablename and whose columns depend on that name.
    /// Names are compared with C# string equality, which is ordinal and case-sensitive, so
    /// "etc_settings" does not reach the ETC_SETTINGS branch. The device argument is read only by
    /// the TT36_Export_Messungen branch; every other branch ignores it. A name that matches no
    /// branch is not treated as an error: the table comes back named but with zero columns, and an
    /// empty Columns collection is the only sign of this.
    /// </summary>
    public static DataTable CreateNewTable(String tablename, DeviceID device = DeviceID.No_Device_ID)
    {
      // The whole chain sits in this try so that anything thrown outside a helper, such as by the
      // inline column adds further down, is logged before it reaches the caller.
      try
      {
        // Logs both inputs before any work, so a later error entry in the log can be matched to
        // the requested name and device.
        if (log.IsDebugEnabled) { log.DebugFormat("tablename={0}, device={1}", tablename, device); }
        // The table is created once and passed to a helper that adds columns to it in place.
        // Helpers return nothing, so this instance is the one the method returns.
        DataTable dt = new DataTable(tablename);

        // Branches are tested from top to bottom and the first equal name wins. A new table needs
        // a constant that differs from every name already tested above it, or its branch is never
        // taken.
        if (tablename == MDTable.T055_Database)
        {
          CreateTableDatabase(dt);
        }
        else if (tablename == MDTable.TT02_Export_Messwerte)
        {
          CreateTableExportMesswerte(dt);
        }
        else if (tablename == MDTable.TT70_Export_Messwerte_Metriso3000)
        {
          CreateTableExportMesswerteMetriso3000(dt);
        }
        else if (tablename == MDTable.TT11_Prot_Messwerte_PT_SII_STKR)
        {
          CreateTableProtMesswertePTSIISTKR(dt);
        }
        else if (tablename == MDTable.TT12_Prot_Messwerte_PT_Master_STKR)
        {
          ProtMesswertePTMasterSTKR(dt);
        }
        else if (tablename == MDTable.TT13_Prot_Messwerte_PT_Master_BM)
        {
          CreateTableProtMesswertePTMasterBM(dt);
        }
        else if (tablename == MDTable.TT59_Prot_Messwerte_MetrisoG1000PLUS_STKR)
        {
          CreateTableMetrisoG1000PlusSTKR(dt);
        }
        else if (tablename == MDTable.TT60_Prot_Messwerte_MetrisoG1000PLUS_BM)
        {
        }
        else if (tablename == MDTable.TT62_Export_Messwerte_MetrisoG1000PLUS_BM)
        {
          CreateTableExportMesswerteMetrisoG1000PlusBM(dt);
        }
        else if (tablename == MDTable.TT61_Export_Messwerte_MetrisoG1000PLUS_STKR)
        {
          CreateTableExportMesswerteMetrisoG1000PlusSTKR(dt);
        }
        else if (tablename == MDTable.TT64_Prot_Messwerte_Metriso3000)
        {
          CreateTableProtMesswerteMetriso3000(dt);
        }
        else if (tablename == MDTable.TT14_Prot_Übergabebericht)
        {
          throw new NotImplementedException(MDTable.TT14_Prot_Übergabebericht);
        }
        else if (tablename == MDTable.TT15_Prot_Parameter)
        {
          CreateTableProtParameter(dt);
        }
        else if (tablename == MDTable.TT16_ReportDevice_01_Fehler)
        {
          CreateTableReportDevice01Fehler(dt);
        }
        else if (tablename == MDTable.TT17_ReportDevice_02_Hinweise)
        {
          CreateTableReportDevice02Hinweise(dt);
        }
        else if (tablename == MDTable.TT18_ReportDevice_03_Pruefung)
        {
          CreateTableReportDevice03Pruefung(dt);
        }
        else if (tablename == MDTable.TT19_ReportDevice_04_Besichtigung)
        {
          CreateTableReportDevice04Besichtigung(dt);
        }
        else if (tablename == MDTable.TT20_ReportDevice_05_Erprobung)
        {
          CreateTableReportDevice05Erprobung(dt);
        }
        else if (tablename == MDTable.TT21_ReportDevice_06_Protokollierung)
        {
          CreateTableReportDevice06Protokollierung(dt);
        }
        else if (tablename == MDTable.TT22_Export_Messwerte_Objekte_ProfitestM)
        {
          CreateTableExportMesswerteObjekteProfitestM(dt);
        }
        else if (tablename == MDTable.TT65_Export_Messwerte_Objekte_Profitest_204)
        {
          CreateTableExportMesswerteObjekteProfitest204(dt);
        }
        else if (tablename == MDTable.TT58_Export_Messwerte_Objekte_MetrisoG1000PLUS)
        {
          CreateTableExportMesswerteObjekteMetrisoG1000Plus(dt);
        }
        else if (tablename == MDTable.TT63_Export_Messwerte_Objekte_MetrisoESD)
        {
          CreateTableExportMesswerteObjekteMetrisoEsd(dt);
        }
        else if (tablename == MDTable.TT71_Export_Messwerte_Objekte_Metriso_2000)
        {
          CreateTableExportMesswerteObjekteMetriso2000(dt);
        }
        else if (tablename == MDTable.TT61_Export_Messwerte_MetrisoG1000PLUS_STKR)
        {
          CreateTableExportMesswerteMetrisoG1000PlusStkr(dt);
        }
        else if (tablename == MDTable.TT23_Export_Messwerte_Objekte_SeculifeSR)
        {
          CreateTableExportMesswerteObjekteSeculifeSr(dt);
        }
        else if (tablename == MDTable.TT24_MessungenSeculifeSR)
        {
          CreateTableMessungenSeculifeSr(dt);
        }
        else if (tablename == MDTable.TT25_MessungenMinitest)
        {
          CreateTableMessungenMinitest(dt);
        }
        else if (tablename == MDTable.TT26_Export_Messwerte_Objekte_Minitest)
        {
          CreateTableExportMesswerteObjekteMinitest(dt);
        }
        else if (tablename == MDTable.TT27_MessungenMinitestMaster)
        {
          CreateTableMessungenMinitestMaster(dt);
        }
        else if (tablename == MDTable.TT28_MessungenSecutestPSI_Short)
        {
          CreateTableMessungenSecutestPsiShort(dt);
        }
        else if (tablename == MDTable.TT28_MessungenSecutestPSI_Long)
        {
          CreateTableMessungenSecutestPsiLong(dt);
        }
        else if (tablename == MDTable.TT30_AnzahlObjekte)
        {
          CreateTableAnzahlObjekte(dt);
        }
        else if (tablename == MDTable.TT31_Export_DeviceReports)
        {
          CreateTableExportDeviceReports(dt);
        }
        else if (tablename == MDTable.TT32_Export_Bemerkungstexte)
        {
          CreateTableExportBemerkungstexte(dt);
        }
        else if (tablename == MDTable.TT33_Liste_Barcode)
        {
          CreateTableListBarcode(dt);
        }
        else if (tablename == MDTable.TT34_MessungenProfitestPSI_Short)
        {
          CreateTableMessungenProfitestPsiShort(dt);
        }
        else if (tablename == MDTable.TT34_MessungenProfitestPSI_Long)
        {
          CreateTableMessungenProfitestPsiLong(dt);
        }
        else if (tablename == MDTable.TT35_Export_ReportDevice)
        {
          CreateTableExportReportDevice(dt);
        }
        else if (tablename == MDTable.TT36_Export_Messungen)
        {
          // This is the only branch that forwards device. With the default No_Device_ID the TT36
          // table gets its twelve base columns; with Metriso_3000 it gets fifteen.
          CreateTableExportMessungen(device, dt);
        }
        else if (tablename == MDTable.TT37_Export_Messwert)
        {
          CreateTableExportMesswert(dt);
        }
        else if (tablename == MDTable.TT38_Export_Parameter)
        {
          CreateTableExportParameter(dt);
        }
        else if (tablename == MDTable.TT39_Export_Messwerte_Objekte_SecutestPSI)
        {
          CreateTableExportMesswerteObjekteSecutestPsi(dt);
        }
        else if (tablename == MDTable.TT42_Export_Fehlertexte)
        {
          // TT42 and TT43 are built inline with one text column and no helper. An exception here
          // is therefore not swallowed: it goes to the outer catch, is logged and rethrown to the
          // caller.
          dt.Columns.Add(MDColumn.TT42_Export_Fehlertexte_CC000_Text);
        }
        else if (tablename == MDTable.TT43_Export_Hinweistexte)
        {
          dt.Columns.Add(MDColumn.TT43_Export_Hinweistexte_CC000_Text);
        }
        else if (tablename == MDTable.TT44_Export_Prüfungsstexte)
        {
          CreateTableExportPruefungstexte(dt);
        }
        else if (tablename == MDTable.TT45_Export_Besichtigungstexte)
        {
          CreateTableExportBesichtigungstexte(dt);
        }
        else if (tablename == MDTable.TT46_Export_Erprobungstexte)
        {
          CreateTableExportErprobungstexte(dt);
        }
        else if (tablename == MDTable.TT47_Export_Protokollierungstexte)
        {
          CreateTableExportProtokollierungstexte(dt);
        }
        else if (tablename == MDTable.TT48_Export_Prüfer)
        {
          CreateTableExportPruefer(dt);
        }
        else if (tablename == MDTable.TT49_Export_Prüfgerät)
        {
          CreateTableExportPruefgeraet(dt);
        }
        else if (tablename == MDTable.TT55_MessungenProfitest204_Short)
        {
          CreateTableMessungenProfitest204Short(dt);
        }
        else if (tablename == MDTable.TT56_MessungenProfitest204_Long)
        {
          CreateTableMessungenProfitest204Long(dt);
        }
        else if (tablename == MDTable.TT57_MessungenMetriso5000DPI_Long)
        {
          CreateTableMessungenMetriso5000DPILong(dt);
        }
        else if (tablename == MDTable.TT66_Prot_Messwerte_Profitest_204)
        {
          CreateTableProtMesswerteProfitest204(dt);
        }
        else if (tablename == MDTable.TT67_Prot_Messwerte_Profitest_204_PROTOCOL_VIEW)
        {
          CreateTableProtMesswerteProfitest204ProtocolView(dt);
        }
        else if (tablename == MDTable.TT68_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW)
        {
          CreateTableProtMesswerteProfitest204MaschinenProtocolView(dt);
        }
        else if (tablename == "ETC_SETTINGS")
        {
          CreateTableEtcSettings(dt);
        }
        else if (tablename == MDTable.TT69_Export_Messwerte_Objekte_Metriso5000DPI)
        {
          CreateTableExportMesswerteObjekteMetriso5000DPI(dt);
        }

        // Matched and unmatched names both end here. The returned table has a schema but no rows.
        return dt;
      }
      catch (Exception xc)
      {
        // Logs the exception object once at error level before passing it on.
        log.Error(xc);
        // A bare throw keeps the original stack trace, so the caller gets the same exception that
        // left the chain, after it has been logged here.
        throw;
      }
    }

    /// <summary>
    /// Schema for the table selected by "ETC_SETTINGS": four flags typed bool through the
    /// Columns.Add(name, type) overload. No DefaultValue is set, so each flag in a new row holds
    /// DBNull until it is assigned, and code that casts a flag straight to bool fails on such a
    /// row.
    /// </summary>
    private static void CreateTableEtcSettings(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add("BY_IDENT", typeof(bool));
        dt.Columns.Add("BY_DESCRIPTION", typeof(bool));
        dt.Columns.Add("GENERATE_IDENTNUMBERS_RENEW", typeof(bool));
        dt.Columns.Add("GENERATE_IDENTNUMBERS_CONTINUOUS", typeof(bool));
        // This message is logged only when every Add has succeeded. A failing Add jumps to the
        // catch, so a "Creating" entry without a matching "Created successfully" in the debug log
        // marks a partial schema.
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        // The error is logged but not rethrown; every helper below does the same. CreateNewTable
        // then returns the table with only the columns added before the failure. A typical failure
        // is DataColumnCollection.Add rejecting a column name that is already present, with a
        // DuplicateNameException.
        log.Error(xc);
      }
    }

    /// <summary>
    /// Schema for the TT69 object export: 30 string columns, all named by TT22 object-export
    /// constants. It starts with Nr, Ident, Text and ObjArt. Unlike the ProfitestM, Metriso ESD,
    /// Metriso 2000 and G1000PLUS object exports below, it has no TT22 Objekt column, so Ident is
    /// at ordinal 1 here but at ordinal 2 in those tables.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteMetriso5000DPI(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt);
        // Measured values are followed by their limits in adjacent columns: C then C_LIMIT, DD
        // then DD_LIMIT, R then R_LIMIT. The later DELTA_R and PI pairs follow the same pattern.
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC093_C);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC094_C_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC095_DD);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC096_DD_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC097_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC098_R_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC099_ISO_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC100_ISO_T);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC101_R_MITTEL);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC102_U_END);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC103_DELTA_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC104_DELTA_R_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC105_PI);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC106_PI_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC107_DAR);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC108_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC109_F);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC110_U_ENT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC111_U_PRUEF);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC112_I_PRUEF);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC113_t_PRUEF);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC114_U_PRUEF_PARAMS);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC115_SPG);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC116_T_RISE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC117_U_END);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC118_T_PRUEF);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Machine protocol view for Profitest 204: eleven string columns, all from TT068 constants.
    /// Number, identity number and text come first, then the circuit data (nominal current,
    /// characteristic, type and number of conductors, cross-section), then type, manufacturer and
    /// serial number.
    /// </summary>
    private static void CreateTableProtMesswerteProfitest204MaschinenProtocolView(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C000_NUMBER);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C001_IDENTITY_NUMBER);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C002_TEXT);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C003_NOMINAL_CURRENT);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C004_CHARACTERISTIC);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C005_TYPE_OF_CONDUCTION);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C006_CROSSSECTION);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C007_NUMBER_OF_CONDUCTION);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C009_TYPE);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C010_MANUFACTURER);
        dt.Columns.Add(MDColumn.TT068_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW_C011_SERIAL_NUMBER);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Layout-oriented protocol view: two key columns taken from other tables' constants (the TT32
    /// Nr and the T011 machine text), followed by nine columns with literal names. Code that fills
    /// or binds this table must spell those literals exactly, because renaming an MDColumn constant
    /// does not change them.
    /// </summary>
    private static void CreateTableProtMesswerteProfitest204ProtocolView(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr);
        dt.Columns.Add(MDColumn.T011_Maschine_C002_Text);
        dt.Columns.Add("MEASUREMENT_TEXT");
        dt.Columns.Add("Spalte1");
        dt.Columns.Add("Spalte2");
        dt.Columns.Add("Spalte3");
        dt.Columns.Add("Spalte4");
        dt.Columns.Add("Spalte5");
        dt.Columns.Add("Spalte6");
        dt.Columns.Add("Fett");
        dt.Columns.Add("Messung");
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Protocol table for Profitest 204 with 31 columns: Number and Text, then five measurement
    /// blocks. Each block starts with its MEASUREMENT_TEXT column and ends with its SUCCESS column:
    /// RPE has 6 columns, RINS 5, IAB 5, U 6 and AC HV 7, so 2+6+5+5+6+7 = 31. Position, not the CC
    /// number, sets each ordinal. For example, CC024 RPE_SUCCESS ends up at ordinal 7.
    /// </summary>
    private static void CreateTableProtMesswerteProfitest204(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC031_PROFITEST_204_MEASUREMENT_TEXT_RPE);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC032_PROFITEST_204_MEASUREMENT_TEXT_RINS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC033_PROFITEST_204_MEASUREMENT_TEXT_IAB);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC034_PROFITEST_204_MEASUREMENT_TEXT_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC035_PROFITEST_204_MEASUREMENT_TEXT_HV);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Long layout for Metriso 5000 DPI. It reuses the nine Profitest 204 header columns from the
    /// TT50 constants, so ordinals 0 to 8 match the Profitest 204 tables. These are followed by
    /// eight MW/GW pairs from TT51 (RISO, PI, DAR, DBS, KAP, DD, t, HSP_I), for 25 columns in
    /// total.
    /// </summary>
    private static void CreateTableMessungenMetriso5000DPILong(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC000_Nr);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC002_Datum);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC003_MaschinenID);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC004_Bezeichnung);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC005_Kunde);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC006_Straße);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC007_PLZ);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC008_Ort);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC009_MW_RISO);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC010_GW_RISO);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC011_MW_PI);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC012_GW_PI);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC013_MW_DAR);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC014_GW_DAR);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC015_MW_DBS);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC016_GW_DBS);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC017_MW_KAP);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC018_GW_KAP);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC019_MW_DD);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC020_GW_DD);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC021_MW_t);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC022_GW_t);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC023_MW_HSP_I);
        dt.Columns.Add(MDColumn.TT51_Metriso_5000DPI_CC024_GW_HSP_I);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Long Profitest 204 layout: the same nine header columns as the short layout, then five MW/GW
    /// pairs (RSL, RISO, IAB, t, HSP_I), for 19 columns. Ordinals 0 to 8 are the same as in the
    /// short table, so header values sit at the same positions in both.
    /// </summary>
    private static void CreateTableMessungenProfitest204Long(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC000_Nr);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC002_Datum);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC003_MaschinenID);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC004_Bezeichnung);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC005_Kunde);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC006_Straße);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC007_PLZ);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC008_Ort);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC009_MW_RSL);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC010_GW_RSL);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC011_MW_RISO);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC012_GW_RISO);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC013_MW_IAB);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC014_GW_IAB);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC015_MW_t);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC016_GW_t);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC017_MW_HSP_I);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC018_GW_HSP_I);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Short Profitest 204 layout: only the nine header columns, Nr, Bestanden, Datum, MaschinenID,
    /// Bezeichnung and the customer address fields. The long Profitest 204 and Metriso 5000 DPI
    /// tables begin with the same nine columns.
    /// </summary>
    private static void CreateTableMessungenProfitest204Short(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC000_Nr);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC002_Datum);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC003_MaschinenID);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC004_Bezeichnung);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC005_Kunde);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC006_Straße);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC007_PLZ);
        dt.Columns.Add(MDColumn.TT50_Profitest_204_CC008_Ort);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Test-instrument export: Hersteller, Gerätetyp, Seriennummer, Firmwareversion and DeviceID.
    /// All five are untyped and so string columns, which means DeviceID is stored as text, not as a
    /// DeviceID enum value.
    /// </summary>
    private static void CreateTableExportPruefgeraet(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT49_Export_Prüfgerät_CC000_Hersteller);
        dt.Columns.Add(MDColumn.TT49_Export_Prüfgerät_CC001_Gerätetyp);
        dt.Columns.Add(MDColumn.TT49_Export_Prüfgerät_CC002_Seriennummer);
        dt.Columns.Add(MDColumn.TT49_Export_Prüfgerät_CC003_Firmwareversion);
        dt.Columns.Add(MDColumn.TT49_Export_Prüfgerät_CC004_DeviceID);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Tester export with a single string column.
    /// </summary>
    private static void CreateTableExportPruefer(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT48_Export_Prüfer_CC000_Text);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Two Boolean flags, Ja and Nein, followed by the text column. Each flag defaults to false, so
    /// a row added without touching the flags reads false/false instead of DBNull.
    /// </summary>
    private static void CreateTableExportProtokollierungstexte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        DataColumn dc1 = new DataColumn(MDColumn.TT47_Export_Protokollierungstexte_CC000_Ja);
        // Type.GetType("System.Boolean") resolves to typeof(bool). DataType is set before
        // DefaultValue so the default is stored as a Boolean false, matching the column type.
        dc1.DataType = Type.GetType("System.Boolean");
        dc1.DefaultValue = false;
        DataColumn dc2 = new DataColumn(MDColumn.TT47_Export_Protokollierungstexte_CC001_Nein);
        dc2.DataType = Type.GetType("System.Boolean");
        dc2.DefaultValue = false;
        // The flags are added before the text column, which puts them at ordinals 0 and 1 and the
        // text at ordinal 2. The three other text-export helpers follow the same order.
        dt.Columns.Add(dc1);
        dt.Columns.Add(dc2);
        dt.Columns.Add(MDColumn.TT47_Export_Protokollierungstexte_CC002_Text);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Same shape as the Protokollierungstexte table, with OK and Nicht_OK flags defaulting to
    /// false and the text at ordinal 2. Only the constants, from TT46, differ.
    /// </summary>
    private static void CreateTableExportErprobungstexte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        DataColumn dc1 = new DataColumn(MDColumn.TT46_Export_Erprobungstexte_CC000_OK);
        dc1.DataType = Type.GetType("System.Boolean");
        dc1.DefaultValue = false;
        DataColumn dc2 = new DataColumn(MDColumn.TT46_Export_Erprobungstexte_CC001_Nicht_OK);
        dc2.DataType = Type.GetType("System.Boolean");
        dc2.DefaultValue = false;
        dt.Columns.Add(dc1);
        dt.Columns.Add(dc2);
        dt.Columns.Add(MDColumn.TT46_Export_Erprobungstexte_CC002_Text);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Matches the Erprobungstexte table column for column: OK and Nicht_OK as false-defaulting
    /// Booleans, then the text. The names come from the TT45 constants.
    /// </summary>
    private static void CreateTableExportBesichtigungstexte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        DataColumn dc1 = new DataColumn(MDColumn.TT45_Export_Besichtigungstexte_CC000_OK);
        dc1.DataType = Type.GetType("System.Boolean");
        dc1.DefaultValue = false;
        DataColumn dc2 = new DataColumn(MDColumn.TT45_Export_Besichtigungstexte_CC001_Nicht_OK);
        dc2.DataType = Type.GetType("System.Boolean");
        dc2.DefaultValue = false;
        dt.Columns.Add(dc1);
        dt.Columns.Add(dc2);
        dt.Columns.Add(MDColumn.TT45_Export_Besichtigungstexte_CC002_Text);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Only one flag, Erfüllt, defaulting to false, so the text column sits at ordinal 1 rather
    /// than 2 as in the other text exports.
    /// </summary>
    private static void CreateTableExportPruefungstexte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        DataColumn dc = new DataColumn(MDColumn.TT44_Export_Prüfungsstexte_CC000_Erfüllt);
        dc.DataType = Type.GetType("System.Boolean");
        dc.DefaultValue = false;
        dt.Columns.Add(dc);
        dt.Columns.Add(MDColumn.TT44_Export_Prüfungsstexte_CC001_Text);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Object export for Secutest PSI with 66 columns. It has four TT23 identifying columns, then
    /// the Secutest measurement block CC017 to CC077 taken from the TT28 constants, then a
    /// pass/fail column. The measurement columns use the same names as in the long Secutest PSI
    /// table below, so a value has the same column name in both tables.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteSecutestPsi(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC001_Ident);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC002_Text);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC003_ObjArt);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC017_MW_R_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC018_GW_R_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC019_MW_DR_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC020_GW_DR_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC021_MW_R_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC022_GW_R_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC023_MW_U_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC024_GW_U_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC025_MW_DI_STR);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC026_GW_DI_STR);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC027_MW_UAC_1);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC028_GW_UAC_1);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC029_MW_UAC_2);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC030_GW_UAC_2);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC031_MW_EGA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC032_GW_EGA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC033_MW_EPA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC034_GW_EPA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC035_MW_NAWT);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC036_GW_NAWT);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC037_MW_EA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC038_GW_EA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC039_MW_EA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC040_GW_EA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC041_MW_GHA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC042_GW_GHA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC043_MW_BS);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC044_GW_BS);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC045_MW_GEA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC046_GW_GEA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC047_MW_ABI240);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC048_GW_ABI240);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC049_MW_ABI9);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC050_GW_ABI9);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC051_MW_GA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC052_GW_GA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC053_MW_PA_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC054_GW_PA_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC055_MW_PA_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC056_GW_PA_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC057_MW_PA_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC058_GW_PA_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC059_MW_PA_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC060_GW_PA_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC061_MW_PH_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC062_GW_PH_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC063_MW_PH_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC064_GW_PH_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC065_MW_PH_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC066_GW_PH_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC067_MW_PH_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC068_GW_PH_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC069_MW_UHV);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC070_GW_UHV);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC071_MW_PSPG);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC072_GW_UBEZ);
        // From here to the end of the measurement block only MW columns follow, without a GW
        // partner, so the strict MW/GW alternation ends with GW_UBEZ.
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC073_MW_PMax);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC074_MW_LF);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC075_MW_IMax);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC076_MW_W);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC077_MW_t);
        // The pass/fail column comes from TT23, not TT28, and sits last at ordinal 65 (4
        // identifying + 61 measurement columns, counting from 0).
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC012_Bestanden);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Parameter export with two string columns, name and value. Unlike the TT15 parameter table
    /// below, these columns allow DBNull, so a row can be added with only one of them set.
    /// </summary>
    private static void CreateTableExportParameter(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT38_Export_Parameter_CC000_Parameter);
        dt.Columns.Add(MDColumn.TT38_Export_Parameter_CC001_Wert);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Four string columns MG, MW, GW and Bestanden. The pass/fail value is held as text, like
    /// every untyped column in these schemas.
    /// </summary>
    private static void CreateTableExportMesswert(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT37_Export_Messwert_CC000_MG);
        dt.Columns.Add(MDColumn.TT37_Export_Messwert_CC001_MW);
        dt.Columns.Add(MDColumn.TT37_Export_Messwert_CC002_GW);
        dt.Columns.Add(MDColumn.TT37_Export_Messwert_CC003_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Twelve base columns that every device shares, from Nr to DatabaseID. The device argument can
    /// only append columns after these, never change or reorder them.
    /// </summary>
    private static void CreateTableExportMessungen(DeviceID device, DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC000_Nr);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC002_Ident);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC003_Text);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC004_Art);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC005_Datum);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC006_Prüfer);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC007_MW);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC008_GW);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC009_Bestanden);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC010_Messgerät);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC011_MessgerätID);
        dt.Columns.Add(MDColumn.TT36_Export_Messungen_CC012_DatabaseID);
        // For Metriso_3000 the ESD control element, measuring point and Messart columns are
        // appended after DatabaseID, using TT64 constants, so the twelve shared ordinals stay the
        // same for every device. Example: with Metriso_3000 the table has 15 columns and Messart
        // is at ordinal 14; for any other device, ordinal 11 is the last.
        if (device == DeviceID.Metriso_3000)
        {
          dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement);
          dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP);
          dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart);
        }
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Report export with eight string columns, from Nr to DatabaseID, in the order the constants'
    /// CC numbers give.
    /// </summary>
    private static void CreateTableExportReportDevice(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC000_Nr);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC001_Ident);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC002_Text);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC003_Art);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC004_Datum);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC005_Prüfer);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC006_Bewertung);
        dt.Columns.Add(MDColumn.TT35_Export_ReportDevice_CC007_DatabaseID);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Long Profitest PSI layout with 51 columns. The first fourteen match the short layout
    /// exactly; after them come MW/GW pairs for each measured quantity, then three closing columns.
    /// </summary>
    private static void CreateTableMessungenProfitestPsiLong(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC000_Nr);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC002_Datum);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC003_Kunde);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC007_Stromkreis);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC011_RCD_IN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC016_STKR_IN);
        // Measured values start at ordinal 14, directly after the fourteen columns shared with the
        // short layout. From here each MW column is followed by its GW column.
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC017_MW_UIDN_IDN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC018_GW_UIDN_IDN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC019_MW_ta);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC020_GW_ta);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC023_MW_UIDN_ID);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC024_GW_UIDN_ID);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC025_MW_ID);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC026_GW_ID);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC027_MW_U);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC028_GW_U);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC029_MW_f);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC030_GW_f);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC031_MW_ZLPE);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC032_GW_ZLPE);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC033_MW_ZLPE_IK);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC034_GW_ZLPE_IK);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC035_MW_ZLN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC036_GW_ZLN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC037_MW_ZLN_IK);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC038_GW_ZLN_IK);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC039_MW_RISO_L);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC040_GW_RISO_L);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC041_MW_UISO_L);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC042_GW_UISO_L);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC043_MW_RISO_N);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC044_GW_RISO_N);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC045_MW_UISO_N);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC046_GW_UISO_N);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC047_MW_RLO);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC048_GW_RLO);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC049_MW_RE);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC050_GW_RE);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC051_MW_ZST);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC052_GW_ZST);
        // Besichtigungsmängel, Brandgefahr and Lebensgefahr close the layout after the last MW/GW
        // pair, at ordinals 48 to 50.
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC059_Besichtigungsmängel);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC060_Brandgefahr);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC061_Lebensgefahr);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Short Profitest PSI layout with 14 columns: Nr, Bestanden, Datum and Kunde, then Stromkreis,
    /// the four RCD settings and the five STKR conductor settings. The long layout reuses these
    /// columns unchanged as its first fourteen.
    /// </summary>
    private static void CreateTableMessungenProfitestPsiShort(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC000_Nr);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC002_Datum);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC003_Kunde);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC007_Stromkreis);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC011_RCD_IN);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik);
        dt.Columns.Add(MDColumn.TT34_Profitest_PSI_CC016_STKR_IN);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Barcode list with six string columns. BarcodeFile is the last column, at ordinal 5.
    /// </summary>
    private static void CreateTableListBarcode(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT33_Liste_Barcode_CC000_Nr);
        dt.Columns.Add(MDColumn.TT33_Liste_Barcode_CC001_Art);
        dt.Columns.Add(MDColumn.TT33_Liste_Barcode_CC002_ID);
        dt.Columns.Add(MDColumn.TT33_Liste_Barcode_CC003_Objekt);
        dt.Columns.Add(MDColumn.TT33_Liste_Barcode_CC004_Text);
        dt.Columns.Add(MDColumn.TT33_Liste_Barcode_CC005_BarcodeFile);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Remark export with four columns: Nr, Überschrift, Beschreibung and Bild. Bild is untyped
    /// like the others, so whatever is stored there must be a string.
    /// </summary>
    private static void CreateTableExportBemerkungstexte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr);
        dt.Columns.Add(MDColumn.TT32_Export_Bemerkungstexte_CC001_Überschrift);
        dt.Columns.Add(MDColumn.TT32_Export_Bemerkungstexte_CC002_Beschreibung);
        dt.Columns.Add(MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Device-report export with five string columns: Nr, Objekt, Dokumentationstext, Art and
    /// Bewertung.
    /// </summary>
    private static void CreateTableExportDeviceReports(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC000_Nr);
        dt.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext);
        dt.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC003_Art);
        dt.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC004_Bewertung);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Object-count table with a type and a count column. The count is a string column, so sorting
    /// on it, for example through a DataView, compares text and puts "10" before "9".
    /// </summary>
    private static void CreateTableAnzahlObjekte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT30_Anzahl_Objekte_CC000_Type);
        dt.Columns.Add(MDColumn.TT30_Anzahl_Objekte_CC001_Anzahl);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Long Secutest PSI layout with 84 columns: the 17 header columns of the short layout, the
    /// measurement block CC017 to CC077, then six SP columns.
    /// </summary>
    private static void CreateTableMessungenSecutestPsiLong(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC000_Nr);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC002_Datum);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC003_Identnummer);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC005_Hersteller);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC009_Kunde);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC010_Straße);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC011_PLZ);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC012_Ort);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC013_Bemerkung);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC014_Auswerung);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC015_Messart);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC016_Norm);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC017_MW_R_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC018_GW_R_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC019_MW_DR_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC020_GW_DR_SL);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC021_MW_R_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC022_GW_R_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC023_MW_U_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC024_GW_U_ISO);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC025_MW_DI_STR);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC026_GW_DI_STR);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC027_MW_UAC_1);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC028_GW_UAC_1);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC029_MW_UAC_2);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC030_GW_UAC_2);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC031_MW_EGA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC032_GW_EGA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC033_MW_EPA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC034_GW_EPA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC035_MW_NAWT);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC036_GW_NAWT);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC037_MW_EA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC038_GW_EA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC039_MW_EA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC040_GW_EA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC041_MW_GHA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC042_GW_GHA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC043_MW_BS);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC044_GW_BS);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC045_MW_GEA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC046_GW_GEA);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC047_MW_ABI240);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC048_GW_ABI240);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC049_MW_ABI9);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC050_GW_ABI9);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC051_MW_GA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC052_GW_GA_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC053_MW_PA_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC054_GW_PA_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC055_MW_PA_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC056_GW_PA_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC057_MW_PA_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC058_GW_PA_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC059_MW_PA_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC060_GW_PA_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC061_MW_PH_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC062_GW_PH_AC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC063_MW_PH_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC064_GW_PH_DC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC065_MW_PH_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC066_GW_PH_AC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC067_MW_PH_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC068_GW_PH_DC_SFC);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC069_MW_UHV);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC070_GW_UHV);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC071_MW_PSPG);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC072_GW_UBEZ);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC073_MW_PMax);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC074_MW_LF);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC075_MW_IMax);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC076_MW_W);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC077_MW_t);
        // The six SP columns CC078 to CC083 close the layout at ordinals 78 to 83. The Secutest
        // PSI object export has no SP columns.
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC078_MW_SP_01);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC079_MW_SP_02);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC080_MW_SP_03);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC081_MW_SP_04);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC082_MW_SP_05);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC083_MW_SP_06);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Short Secutest PSI layout: 17 header columns, from Nr and Bestanden through the device,
    /// customer address, Bemerkung, Auswerung, Messart and Norm. The long layout starts with
    /// exactly these columns.
    /// </summary>
    private static void CreateTableMessungenSecutestPsiShort(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC000_Nr);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC001_Bestanden);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC002_Datum);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC003_Identnummer);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC005_Hersteller);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC009_Kunde);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC010_Straße);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC011_PLZ);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC012_Ort);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC013_Bemerkung);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC014_Auswerung);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC015_Messart);
        dt.Columns.Add(MDColumn.TT28_Secutest_PSI_CC016_Norm);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Minitest master table with eight columns, using the same TT26 constants as the Minitest
    /// object export but without ObjArt and Bestanden. The measured values therefore start at
    /// ordinal 3 here and at ordinal 4 there.
    /// </summary>
    private static void CreateTableMessungenMinitestMaster(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC001_Ident);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC002_Text);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC004_RSL_Dose);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC005_RSL_Fest);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC006_RISO);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC007_ID);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC008_IB);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Minitest object export with ten columns: Nr, Ident, Text and ObjArt, five measured values,
    /// then Bestanden at ordinal 9.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteMinitest(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC001_Ident);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC002_Text);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC003_ObjArt);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC004_RSL_Dose);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC005_RSL_Fest);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC006_RISO);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC007_ID);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC008_IB);
        dt.Columns.Add(MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Minitest measurements reuse the TT24 Seculife SR constants but leave out Variation, giving
    /// eight columns. From Messgröße on, each column sits one ordinal lower than in the Seculife
    /// table.
    /// </summary>
    private static void CreateTableMessungenMinitest(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CC0000_Nr);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC001_Ident);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC002_Datum);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC003_Messung);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC005_Messgröße);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC006_Messwert);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC007_Grenzwert);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC008_Bewertung);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Seculife SR measurements with nine columns: Nr, Ident, Datum, Messung and Variation, then
    /// Messgröße, Messwert, Grenzwert and Bewertung.
    /// </summary>
    private static void CreateTableMessungenSeculifeSr(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CC0000_Nr);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC001_Ident);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC002_Datum);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC003_Messung);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC004_Variation);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC005_Messgröße);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC006_Messwert);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC007_Grenzwert);
        dt.Columns.Add(MDColumn.TT24_Messungen_Seculife_SR_CCC008_Bewertung);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Seculife SR object export with 13 TT23 columns: four identifying columns, eight measured
    /// values, then Bestanden at ordinal 12.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteSeculifeSr(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC001_Ident);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC002_Text);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC003_ObjArt);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC004_RPE);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC005_RINS);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC006_IE);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC007_IT);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC008_IP_AC);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC009_IP_DC);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC010_IAP);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC011_FUNCTIONTEST);
        dt.Columns.Add(MDColumn.TT23_Export_Messwerte_OBJ_CC012_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Mixed-source layout with 23 columns. Nr and Objekt come from TT22, the circuit columns from
    /// TT59, the RCD block from TT12, the measured values from TT22, and the TT59 Bestanden closes
    /// it.
    /// </summary>
    private static void CreateTableExportMesswerteMetrisoG1000PlusStkr(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC074_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC081_RISO_I);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC078_RLO_P);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC079_RLO_N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Metriso ESD object export with 19 columns: five TT22 identifying columns, ESD type, class
    /// and measuring points from the T037 constants, then values including the RESD limit, with the
    /// TT02 Datum column last.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteMetrisoEsd(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt);
        dt.Columns.Add(MDColumn.T037_ESD_C003_Type);
        dt.Columns.Add(MDColumn.T037_ESD_C004_Class);
        dt.Columns.Add(MDColumn.T037_ESD_C005_Messpunkte);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC089_T);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC090_H);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC074_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC119_RESD_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC120_RESD_MP);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC121_RESD_NENNSPANNUNG);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC122_RESD_MESSART);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC009_Datum);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Metriso 2000 object export with 17 columns. It shares the identifying and ESD columns with
    /// the Metriso ESD export but has a NOTICE column. T and H come after the RESD values, not
    /// before them, so the same constant sits at a different ordinal in each of these two tables.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteMetriso2000(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt);
        dt.Columns.Add(MDColumn.T037_ESD_C003_Type);
        dt.Columns.Add(MDColumn.T037_ESD_C004_Class);
        dt.Columns.Add(MDColumn.T037_ESD_C005_Messpunkte);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC123_NOTICE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC109_F);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC119_RESD_LIMIT);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC089_T);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC090_H);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC009_Datum);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// G1000PLUS object export with 21 columns: five TT22 identifying columns, then resistance,
    /// insulation, RLO and voltage values, PI, DAR, and the R1/R2/U1/U2 readings, with URAMP last.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteMetrisoG1000Plus(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC074_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC081_RISO_I);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC078_RLO_P);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC079_RLO_N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Profitest 204 object export with 24 columns. It uses the same TT65 measured-value constants
    /// as the Profitest 204 protocol table, but replaces the per-measurement text and success
    /// columns with identity columns. The second column, Objekt, is taken from TT22.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteProfitest204(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC000_PROFITEST_204_IDENTNUMBER);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC001_PROFITEST_204_DESCRIPTION);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC002_PROFITEST_204_TYPE);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME);
        dt.Columns.Add(MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// ProfitestM object export with 74 columns. Five identifying columns come first, then groups
    /// per measurement family, each with one column per conductor pair (L1PE to L1L3 or similar).
    /// Izange, ZST and Zaehler_P close the layout.
    /// </summary>
    private static void CreateTableExportMesswerteObjekteProfitestM(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC005_IDN_UIDN);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC006_IDN_ta);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC007_IF_UIDN);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC008_IF_ID);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC009_ZLPE_IK);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC010_ZLPE_ZLPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC011_ZLPE_IK_L1PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC012_ZLPE_ZLPE_L1PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC013_ZLPE_IK_L2PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC014_ZLPE_ZLPE_L2PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC015_ZLPE_IK_L3PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC016_ZLPE_ZLPE_L3PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC017_ZLPE_IK_L1N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC018_ZLPE_ZLPE_L1N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC019_ZLPE_IK_L2N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC020_ZLPE_ZLPE_L2N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC021_ZLPE_IK_L3N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC022_ZLPE_ZLPE_L3N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC023_ZLPE_IK_L1L2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC024_ZLPE_ZLPE_L1L2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC025_ZLPE_IK_L2L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC026_ZLPE_ZLPE_L2L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC027_ZLPE_IK_L1L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC028_ZLPE_ZLPE_L1L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC029_ZLN_IK);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC030_ZLN_ZLN);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC031_ZLN_dU);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC032_RE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC034_RISO_L1PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC035_RISO_L2PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC036_RISO_L3PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC037_RISO_NPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC038_RISO_L1N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC039_RISO_L2N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC040_RISO_L3N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC041_RISO_L1L2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC042_RISO_L2L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC043_RISO_L1L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC044_UISO_L1PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC045_UISO_L2PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC046_UISO_L3PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC047_UISO_NPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC048_UISO_L1N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC049_UISO_L2N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC050_UISO_L3N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC051_UISO_L1L2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC052_UISO_L2L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC053_UISO_L1L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC054_ReISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC055_U_L1PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC056_U_L2PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC057_U_L3PE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC058_U_NPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC059_U_L1N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC060_U_L2N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC061_U_L3N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC062_U_L1L2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC063_U_L2L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC064_U_L1L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC065_ULN);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC066_ULPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC067_UNPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC068_UL3L1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC069_UL1L2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC070_UL2L3);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC071_Izange);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC072_ZST);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC073_Zaehler_P);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Documentation report 06 with eight string columns. Ja and Nein are plain strings here,
    /// unlike the Boolean flags in the TT47 text export.
    /// </summary>
    private static void CreateTableReportDevice06Protokollierung(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC000_Ident);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC001_Text);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC002_ObjArt);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC003_DokuText);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC004_Datum);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC005_Prüfer);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC006_Ja);
        dt.Columns.Add(MDColumn.TT21_ReportDevice_06_Protokollierung_CC007_Nein);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Documentation report 05: the six common report columns plus Erfolgreich and nErfolgreich as
    /// string columns, eight in total.
    /// </summary>
    private static void CreateTableReportDevice05Erprobung(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC000_Ident);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC001_Text);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC002_ObjArt);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC003_DokuText);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC004_Datum);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC005_Prüfer);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC006_Erfolgreich);
        dt.Columns.Add(MDColumn.TT20_ReportDevice_05_Erprobung_CC007_nErfolgreich);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Same eight-column shape as report 05; only the TT19 constant prefix differs.
    /// </summary>
    private static void CreateTableReportDevice04Besichtigung(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC000_Ident);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC001_Text);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC002_ObjArt);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC003_DokuText);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC004_Datum);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC005_Prüfer);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC006_Erfolgreich);
        dt.Columns.Add(MDColumn.TT19_ReportDevice_04_Besichtigung_CC007_nErfolgreich);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Documentation report 03 with the six common columns only: Ident, Text, ObjArt, DokuText,
    /// Datum and Prüfer, with no outcome columns.
    /// </summary>
    private static void CreateTableReportDevice03Pruefung(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT18_ReportDevice_03_Pruefung_CC000_Ident);
        dt.Columns.Add(MDColumn.TT18_ReportDevice_03_Pruefung_CC001_Text);
        dt.Columns.Add(MDColumn.TT18_ReportDevice_03_Pruefung_CC002_ObjArt);
        dt.Columns.Add(MDColumn.TT18_ReportDevice_03_Pruefung_CC003_DokuText);
        dt.Columns.Add(MDColumn.TT18_ReportDevice_03_Pruefung_CC004_Datum);
        dt.Columns.Add(MDColumn.TT18_ReportDevice_03_Pruefung_CC005_Prüfer);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Same six-column shape as report 03, from the TT17 constants.
    /// </summary>
    private static void CreateTableReportDevice02Hinweise(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT17_ReportDevice_02_Hinweise_CC000_Ident);
        dt.Columns.Add(MDColumn.TT17_ReportDevice_02_Hinweise_CC001_Text);
        dt.Columns.Add(MDColumn.TT17_ReportDevice_02_Hinweise_CC002_ObjArt);
        dt.Columns.Add(MDColumn.TT17_ReportDevice_02_Hinweise_CC003_DokuText);
        dt.Columns.Add(MDColumn.TT17_ReportDevice_02_Hinweise_CC004_Datum);
        dt.Columns.Add(MDColumn.TT17_ReportDevice_02_Hinweise_CC005_Prüfer);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Same six-column shape as reports 02 and 03, from the TT16 constants.
    /// </summary>
    private static void CreateTableReportDevice01Fehler(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT16_ReportDevice_01_Fehler_CC000_Ident);
        dt.Columns.Add(MDColumn.TT16_ReportDevice_01_Fehler_CC001_Text);
        dt.Columns.Add(MDColumn.TT16_ReportDevice_01_Fehler_CC002_ObjArt);
        dt.Columns.Add(MDColumn.TT16_ReportDevice_01_Fehler_CC003_DokuText);
        dt.Columns.Add(MDColumn.TT16_ReportDevice_01_Fehler_CC004_Datum);
        dt.Columns.Add(MDColumn.TT16_ReportDevice_01_Fehler_CC005_Prüfer);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Parameter protocol table in which both columns reject DBNull. Because no default is set, a
    /// row must have both name and value assigned before Rows.Add; adding a row with either left
    /// unset throws NoNullAllowedException.
    /// </summary>
    private static void CreateTableProtParameter(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }

        // The object initializer sets AllowDBNull before the column joins the table, so the rule
        // is in place before any row exists.
        dt.Columns.Add(new DataColumn(MDColumn.TT15_Prot_Parameter_CC0000_Paramter)
        {
          AllowDBNull = false
        });
        dt.Columns.Add(new DataColumn(MDColumn.TT15_Prot_Parameter_CC0001_Wert)
        {
          AllowDBNull = false
        });

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Metriso 3000 protocol table with 23 columns: eight value columns, six _Ueberschrift heading
    /// columns, a seven-column building block, then two more headings. Each row carries its own
    /// heading strings next to its values.
    /// </summary>
    private static void CreateTableProtMesswerteMetriso3000(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC002_Messart);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC007_Kommentar);

        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift);

        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC014_Building);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift);
        // Building_Visible is the only typed column here. It has no DefaultValue, so it holds
        // DBNull until it is set, and code that reads it as bool must handle that.
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, typeof(bool));

        // The headings for Esd_Element and Messart are added last, although their value columns
        // are at ordinals 0 and 2. Position in this list, not the CC number, decides each ordinal.
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift);
        dt.Columns.Add(MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// G1000PLUS circuit export with 29 columns. The header comes from the TT60 constants and the
    /// RCD block from TT12. It matches the G1000PLUS BM export except that it has no Betriebsmittel
    /// column, so every later column sits one ordinal lower.
    /// </summary>
    private static void CreateTableExportMesswerteMetrisoG1000PlusSTKR(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC000_Nr);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC002_Text);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC004_Leiterart);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC005_LeiterAnz);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC006_LeiterQuer);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC007_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC074_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC081_RISO_I);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC078_RLO_P);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC079_RLO_N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// G1000PLUS BM export with 30 columns, with Betriebsmittel at ordinal 3. Example: Bestanden is
    /// at ordinal 29 here and at 28 in the circuit variant above.
    /// </summary>
    private static void CreateTableExportMesswerteMetrisoG1000PlusBM(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC000_Nr);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC002_Text);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC003_Betriebsmittel);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC004_Leiterart);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC005_LeiterAnz);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC006_LeiterQuer);
        dt.Columns.Add(MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC007_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC074_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC081_RISO_I);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC078_RLO_P);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC079_RLO_N);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// G1000PLUS circuit protocol with 20 columns. It has a shorter measurement set than the
    /// exports, without RISO_I, the RLO detail columns or the R1/R2/U1/U2 readings, and Bestanden
    /// is last.
    /// </summary>
    private static void CreateTableMetrisoG1000PlusSTKR(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC074_R);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC075_U);
        dt.Columns.Add(MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP);
        dt.Columns.Add(MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden);

        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// PT master BM protocol with 27 columns: the 26 columns of the PT master circuit table plus
    /// one resource-named column at ordinal 3.
    /// </summary>
    private static void CreateTableProtMesswertePTMasterBM(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC000_Nr);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC002_Text);
        // This column's name comes from the project resources, not from MDColumn. Any code that
        // reads it by name must use the same resource entry.
        dt.Columns.Add(Properties.Resources.ELECTRICAL_EQUIPMENT);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC003_Leiterart);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC004_LeiterAnz);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC005_LeiterQuer);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC006_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC007_STKR_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC008_ZLN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC009_ZLN_IK);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC010_ZLPE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC011_ZLPE_IK);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC012_NPE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC013_L1PE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC014_L2PE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC015_L3PE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC021_IF_UB);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC022_IF_ID);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC023_IDN_UB);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC024_IDN_ta);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC025_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// PT master circuit protocol with 26 columns from the TT12 constants: circuit data, loop
    /// values, RCD settings, trip values and Bestanden at ordinal 25. It is the helper that
    /// CreateNewTable calls for TT12.
    /// </summary>
    private static void ProtMesswertePTMasterSTKR(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC000_Nr);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC001_Objekt);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC002_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC003_Leiterart);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC004_LeiterAnz);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC005_LeiterQuer);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC006_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC007_STKR_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC008_ZLN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC009_ZLN_IK);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC010_ZLPE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC011_ZLPE_IK);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC012_NPE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC013_L1PE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC014_L2PE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC015_L3PE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC021_IF_UB);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC022_IF_ID);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC023_IDN_UB);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC024_IDN_ta);
        dt.Columns.Add(MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC025_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// PT SII circuit protocol with 17 columns: Nr and Text, the circuit data, impedance,
    /// insulation, RCD and RLO values, and Bestanden at ordinal 16.
    /// </summary>
    private static void CreateTableProtMesswertePTSIISTKR(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC005_STKR_Charakter);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC006_STKR_IN);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO);
        dt.Columns.Add(MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Generic measured-value export with 14 columns. It holds one variable, value and unit per row
    /// with Datum, Prüfer, Erfolgreich and the lower and upper limits.
    /// </summary>
    private static void CreateTableExportMesswerte(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC000_Objekt);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC001_Ident);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC002_Text);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC003_ObjArt);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC004_MesswertText);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC005_Messart);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC006_Variable);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC007_Wert);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC008_Einheit);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC009_Datum);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC010_Prüfer);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC011_Erfolgreich);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC012_UntereGrenze);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC013_OberereGrenze);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Metriso 3000 variant of the measured-value export with 16 columns. It has no Prüfer column,
    /// and three literal-named columns are inserted after Messart, so the later ordinals shift.
    /// Example: Variable is at ordinal 6 in the generic table and at ordinal 9 here.
    /// </summary>
    private static void CreateTableExportMesswerteMetriso3000(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC000_Objekt);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC001_Ident);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC002_Text);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC003_ObjArt);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC004_MesswertText);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC005_Messart);
        // MP, ESDType and ESDClass are literals, not MDColumn constants, so renaming a constant
        // does not change them.
        dt.Columns.Add("MP");
        dt.Columns.Add("ESDType");
        dt.Columns.Add("ESDClass");
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC006_Variable);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC007_Wert);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC008_Einheit);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC009_Datum);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC011_Erfolgreich);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC012_UntereGrenze);
        dt.Columns.Add(MDColumn.TT02_Export_Messwerte_CC013_OberereGrenze);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }

    /// <summary>
    /// Database description table with five string columns: VERSION, LEVEL, SIZE, LANGUAGE and
    /// COUNTRY. Because they hold strings, any version or size comparison on them compares text.
    /// </summary>
    private static void CreateTableDatabase(DataTable dt)
    {
      try
      {
        if (log.IsDebugEnabled) { log.Debug("Creating"); }
        dt.Columns.Add(MDColumn.T054_DATABASE_C000_VERSION);
        dt.Columns.Add(MDColumn.T054_DATABASE_C001_LEVEL);
        dt.Columns.Add(MDColumn.T054_DATABASE_C002_SIZE);
        dt.Columns.Add(MDColumn.T054_DATABASE_C003_LANGUAGE);
        dt.Columns.Add(MDColumn.T054_DATABASE_C004_COUNTRY);
        if (log.IsDebugEnabled) { log.Debug("Created successfully"); }
      }
      catch (Exception xc)
      {
        log.Error(xc);
      }
    }
    #endregion
  }
}
