/*
 * Copies the six building-detail text boxes into the Angaben_zum_Gebaude table of an
 * ErdungsanlageDIN18014 data set. The constructor builds the designer layout and docks the control
 * to fill its parent. FinalizeDataTable empties the table, adds at most one row when any field has
 * text, then commits the whole data set.
 */
namespace QuariRo.Protocol
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using log4net;
  using QuariRo.Dataobjects.ProtocolDataSets;
  /// <summary>
  /// Elektrische Anlagen außerhalb der Gebäude – Messen des Erdungswiderstandes für Erdungsanlagen nach DIN 18014
  /// Protocol Class to enter Angaben zum Gebäude
  /// </summary>
  public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude : QuariRo.Protocol.UC_PA_BASE, IFinalizeDataTable
  {
    #region member variables and constants
    private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude));
    #endregion

    #region constructors and destructors
    /// <summary>
    /// Constructor
    /// </summary>
    public UC_PA_BASE_Erdungsanlage_DIN_18014_AngabenZumGebaeude()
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
      // The cast comes before the try, so a data set of another type throws InvalidCastException
      // without being logged here.
      ErdungsanlageDIN18014 message = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)(dataSet);
      try
      {
        message.Angaben_zum_Gebaude.Clear();
        var strings = new List<string>
        {
          this.textBox_AngabenZumGebaeude_Standort.Text,
          this.textBox_AngabenZumGebaeude_Nutzung.Text,
          this.textBox_AngabenZumGebaeude_Bauart.Text,
          this.textBox_AngabenZumGebaeude_ArtDesFundamentes.Text,
          this.textBox_AngabenZumGebaeude_Bauunternehmer.Text,
          this.textBox_AngabenZumGebaeude_Baujahr.Text,
        };

        // One non-blank field is enough. If only Baujahr holds "1998", the row gets five empty
        // strings plus "1998". If every field is blank or spaces only, the table stays empty. Text
        // is stored untrimmed.
        if ( strings.Any( s => !String.IsNullOrWhiteSpace( s ) ) )
        {
          message.Angaben_zum_Gebaude.AddAngaben_zum_GebaudeRow(
            this.textBox_AngabenZumGebaeude_Standort.Text,
            this.textBox_AngabenZumGebaeude_Nutzung.Text,
            this.textBox_AngabenZumGebaeude_Bauart.Text,
            this.textBox_AngabenZumGebaeude_ArtDesFundamentes.Text,
            this.textBox_AngabenZumGebaeude_Bauunternehmer.Text,
            this.textBox_AngabenZumGebaeude_Baujahr.Text);
        }
        // Accepts changes in every table of the data set, not only this one.
        message.AcceptChanges();
      }
      catch(Exception exc)
      {
        log.Error(exc);
        // Rethrows with the original stack trace once logged.
        throw;
      }
    }
    #endregion

    #region private methods
    #endregion
  }
}
