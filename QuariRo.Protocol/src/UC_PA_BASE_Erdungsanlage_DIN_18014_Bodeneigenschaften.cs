/*
 * Writes the Bodeneigenschaften text box into the matching table of an ErdungsanlageDIN18014 data
 * set. After the designer layout is built, the control docks to fill its parent. FinalizeDataTable
 * then empties the table, adds one row when the text is non-blank and commits the data set.
 */
namespace QuariRo.Protocol
{
  using System;
  using System.Windows.Forms;
  using log4net;
  using QuariRo.Dataobjects.ProtocolDataSets;
  /// <summary>
  /// Elektrische Anlagen außerhalb der Gebäude – Messen des Erdungswiderstandes für Erdungsanlagen nach DIN 18014
  /// Protocol Class to enter Bodeneigenschaften
  /// </summary>
  public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften : QuariRo.Protocol.UC_PA_BASE, IFinalizeDataTable
  {
    #region member variables and constants
    private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften));
    #endregion

    #region constructors and destructors
    /// <summary>
    /// Constructor
    /// </summary>
    public UC_PA_BASE_Erdungsanlage_DIN_18014_Bodeneigenschaften ()
    {
      log.Debug(null);
      // Init GUI - see method InitializeComponent in Designer
      InitializeComponent();
      this.Dock = DockStyle.Fill;
    }
    #endregion

    #region public methods
    public void FinalizeDataTable(System.Data.DataSet dataSet)
    {
      try 
      {
        QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 message = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)(dataSet);
        // Clearing first means repeated calls replace the row instead of adding another.
        message.Bodeneigenschaften.Clear();
        // Empty, null or whitespace-only text adds no row, so the table stays empty.
        if (!String.IsNullOrWhiteSpace(this.textBox_Bodeneigenschaften.Text))
        {
          message.Bodeneigenschaften.AddBodeneigenschaftenRow(this.textBox_Bodeneigenschaften.Text);
        }
        message.AcceptChanges();
      }
      catch(Exception exc)
      {
        // Any failure, including the cast, is logged before being rethrown unchanged.
        log.Error(exc);
        throw;
      }
    }
    #endregion
    #region private methods
    #endregion
  }
}
