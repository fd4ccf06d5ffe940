/*
 * Copies the eight text fields of this full-docked control into the Ausfuerung_der_Erdungsanlage
 * table of an ErdungsanlageDIN18014 data set when FinalizeDataTable is called. The table is
 * cleared first, so afterwards it holds at most one row, and none when every field is blank.
 * Errors are logged and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_AusfuehrungDerErdungsanlage : UC_PA_BASE, IFinalizeDataTable
    {
        private static readonly log4net.ILog log = log4net.
            LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_AusfuehrungDerErdungsanlage));

        public UC_PA_BASE_Erdungsanlage_DIN_18014_AusfuehrungDerErdungsanlage()
        {
            log.Debug(null);
            this.InitializeComponent();
            // Filling the parent lets the control size with whatever container hosts it.
            this.Dock = DockStyle.Fill;
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            try
            {
                // Any other DataSet type makes this cast throw, which the catch below logs and
                // rethrows.
                var erdungsanlage = (ErdungsanlageDIN18014)dataSet;
                // Clearing first keeps repeated calls from piling up rows.
                erdungsanlage.Ausfuerung_der_Erdungsanlage.Clear();

                // Used only for the blank check below. TextBox.Text is never null, so each entry
                // is a string, possibly empty.
                var liste = new List<string>()
                { 
                    this.textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_Material.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_Abmessungen.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen.Text,
                    this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen.Text,
                };

                // es werden nur werte in die DB geschrieben, bei denen nicht alle Felder leer ist 
                if (liste.Any(s => !string.IsNullOrWhiteSpace(s)))
                {

                    // The arguments are positional and must follow the column order of the
                    // generated table. Example: only Material holds "Stahl", so one row is added
                    // with that value and seven empty strings. A field holding only spaces counts
                    // as blank.
                    erdungsanlage.Ausfuerung_der_Erdungsanlage.AddAusfuerung_der_ErdungsanlageRow(
                        this.textBox_AusfuehrungDerErdungsanlage_ArtDerErdungsanlage.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_WerkstoffFundamenterder.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_WerkstoffRingerder.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_Material.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_Abmessungen.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_EntsprechenDieVerbindungselemente.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileInnen.Text,
                        this.textBox_AusfuehrungDerErdungsanlage_AnschlussteileAussen.Text
                    );
                }
                // Commits the clear and the new row, so the data set reports no pending changes
                // afterwards.
                dataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
    }
}
