namespace QuariRo.Datalogic
{
    using QuariRo.Contracts.Enums;
    using QuariRo.Database;

    /// <summary>
    /// The protocol engine of a device, and the data that GetProtokollDataSet builds for each type of
    /// protocol template.
    /// </summary>
    public partial class ProtLogicEngine
    {
        /// <summary>
        /// The protocol engine for the device the software is optimized for: the Metriso 3000 (with the
        /// ESD instruments, whose data only that engine reads), the Metriso 5000D-PI and the Secutest S5
        /// (whose results tab reads the Secutest S4 tables) have their own engines, every other
        /// device the base engine.
        /// </summary>
        public static ProtLogicEngine ForDevice(DeviceID device, IDatabase iDB)
        {
            switch (device)
            {
                case DeviceID.Metriso_3000:
                case DeviceID.ESD_METRISO_3000:
                case DeviceID.METRISO_ESD:
                case DeviceID.METRISO_ESD2:
                case DeviceID.METRISO_ESD_2125:
                case DeviceID.METRISO_ESD_2155:
                    return new Metriso3000ProtLogicEngine(iDB);
                case DeviceID.Metriso_5000DPI:
                    return new Metriso5000DPIProtLogicEngine(iDB, null);
                case DeviceID.SecutestS5:
                    return new SecutestS4ProtLogicEngine(iDB);
                default:
                    return new ProtLogicEngine(iDB);
            }
        }

        /// <summary>
        /// The protocol type whose data GetProtokollDataSet builds for a template of the given type: the
        /// Metriso 3000 ESD form gets the Metriso 3000 measured values, the forms for a machine or
        /// device the measurements of that object, the PT0xx types and the forms for an installation
        /// the measured values of its circuits (PT023 as the Profitest Master gives them); every other
        /// type is built as it is.
        /// </summary>
        internal static ProtokollTyp GetDatenProtokollTyp(ProtokollTyp typ)
        {
            switch (typ)
            {
                case ProtokollTyp.L62630300303100001:
                    return ProtokollTyp.Metriso3000Widerstand_v2020;
                case ProtokollTyp.L62630959901200001:
                case ProtokollTyp.L62630960001300001:
                case ProtokollTyp.L62630300303000002:
                case ProtokollTyp.L62630300303200001:
                case ProtokollTyp.L62630300311200001:
                    return ProtokollTyp.MASCHINE;
                case ProtokollTyp.PT023_PT_Master_STKR:
                    return ProtokollTyp.Profitest_M_STKR;
                case ProtokollTyp.L62630100100800002:
                case ProtokollTyp.L62630100100800003:
                case ProtokollTyp.L62630300300100001:
                case ProtokollTyp.L62630300300102001:
                    return ProtokollTyp.Profitest_SII_STKR;
                default:
                    return typ >= ProtokollTyp.PT000_PAP_DIN_A4_ZEILE && typ <= ProtokollTyp.PT026_Profibus ? ProtokollTyp.Profitest_SII_STKR : typ;
            }
        }
    }
}
