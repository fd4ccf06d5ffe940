/*
 * Builds a DevExpress report that prints one sequence of a SecutestS407010702 protocol dataset.
 * The constructor stores the sequence counter and binds the dataset as the report's DataSource.
 * During printing, each BeforePrint handler reads that dataset back through RootReport.DataSource.
 * It then either fills a control (logo, title, page number, date, pass/fail icons) or sets
 * e.Cancel to hide rows and bands whose ID column does not equal SequenceIdCounter. Every handler
 * catches and logs its own exceptions, so a failure leaves that element printing with its layout
 * defaults. The page counter keeps state in pagesList between calls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Native;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Datalogic;

namespace QuariRo.Protocol
{
    public partial class XtraReportSecutest0407010702Single : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Bands, panels, labels, tables and picture boxes of the report layout; the handlers below
        /// reach the ones they change through their sender argument, not through these fields.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private SecutestS407010702 secutestS4070107021;
        private XRLabel xrLabel66;
        private XRPictureBox xrPictureBox1;
        private XRPanel xrPanel3;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel7;
        private XRPanel xrPanel2;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRPanel xrPanel1;
        private DetailBand Detail1;
        private DetailReportBand DetailReport;
        private XRLabel xrLabel42;
        private XRPanel xrPanel20;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private XRLabel xrLabel49;
        private XRLabel xrLabel48;
        private XRLabel xrLabel47;
        private XRLabel xrLabel46;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLabel xrLabel45;
        private XRLabel xrLabel44;
        private XRRichText xrRichText31;
        private XRRichText xrRichText30;
        private XRRichText xrRichText29;
        private XRRichText xrRichText28;
        private XRPictureBox xrPictureBox2;
        private XRPictureBox xrPictureBox3;
        private XRPanel xrPanel21;
        private GroupFooterBand GroupFooter1;
        private XRPanel xrPanel11;
        private GroupFooterBand GroupFooter5;
        private XRPictureBox xrPictureBox5;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow5;
        private XRTable xrTable5;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow4;
        private XRTable xrTable4;
        private GroupHeaderBand GroupHeader5;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow6;
        private XRPictureBox xrPictureBox6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow2;
        private XRTable xrTable2;
        private DetailBand Detail5;
        private DetailReportBand DetailReport4;
        private XRPanel xrPanel6;
        private GroupFooterBand GroupFooter3;
        private XRLabel xrLabel77;
        private XRLabel xrLabel72;
        private XRLabel xrLabel31;
        private XRLabel xrLabel38;
        private XRLabel xrLabel69;
        private XRLabel xrLabel70;
        private XRLabel xrLabel71;
        private XRLabel xrLabel73;
        private XRPanel xrPanel23;
        private DetailBand Detail3;
        private DetailReportBand DetailReport2;
        private XRLabel xrLabel8;
        private XRPanel xrPanel4;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel39;
        private XRLabel xrLabel41;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        private XRPanel xrPanel5;
        private DetailBand Detail2;
        private DetailReportBand DetailReport1;
        private XRPanel xrPanel9;
        private GroupFooterBand GroupFooter6;
        private XRLabel xrLabel16;
        private XRPanel xrPanel8;
        private GroupHeaderBand GroupHeader6;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        private XRLabel xrLabel17;
        private XRLabel xrLabel15;
        private XRPanel xrPanel10;
        private DetailBand Detail6;
        private DetailReportBand DetailReport5;
        private XRPanel xrPanel7;
        private GroupFooterBand GroupFooter4;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow7;
        private XRTable xrTable6;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow8;
        private XRTable xrTable7;
        private GroupHeaderBand GroupHeader4;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow9;
        private XRTable xrTable8;
        private DetailBand Detail4;
        private DetailReportBand DetailReport3;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow3;
        private XRTable xrTable3;
        private PageFooterBand PageFooter;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell19;
        private XRLabel xrLabel18;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;

        /// <summary>
        /// Shared logger for all report instances; each handler writes any exception it catches
        /// here instead of letting it abort report generation.
        /// </summary>
        private static readonly log4net.ILog log;

        /// <summary>
        /// Speichert den Index der zu lesenden Sequenz-Informationen
        /// </summary>
        public int SequenceId { get; set; }

        /// <summary>
        /// Der Zähler für den Seitenumbruch wird bei jeder Generierung einer SingleReport bei 0 wieder neu gestartet
        /// </summary>
        public int SequenceIdCounter { get; set; }

        //Speichert die bisher bearbeiteten Sequenzseiten zur Zählung der Dokumentseiten
        List<PSPage> pagesList = new List<PSPage>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataSet">
        /// Ein gültiges Protokollobj
        /// </param>
        /// <param name="sequenceId">
        /// Der Sequenz-Index
        /// </param>
        /// <param name="sequenceIdCounter">
        /// Der SequenzIdCounter
        /// </param>
        public XtraReportSecutest0407010702Single(SecutestS407010702 dataSet, int sequenceId, int sequenceIdCounter)
        {
            log.Debug(null);
            // SequenceIdCounter plays two roles in the handlers: it is the row index used for
            // PROTOCOL_GENERAL and SEQUENCES, and it is the ID value a row of CUSTOMER,
            // CLASSIFICATIONS, MEASUREMENTS, TESTDEVICE, STRUCTURE or INSPECTION_COMMON must carry
            // to be printed.
            SequenceId = sequenceId;
            SequenceIdCounter = sequenceIdCounter;

            InitializeComponent();
            // Every handler casts RootReport.DataSource back to SecutestS407010702, so a
            // DataSource of any other type makes those casts throw, and each handler then only
            // logs.
            this.DataSource = dataSet;
        }

        #region Events

        /// <summary>
        /// OnBeforePrint - Firmenlogo im Header einfügen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPictureBox1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The sender is the picture box this handler is attached to; the cast fails if the
                // handler is wired to another control type.
                XRPictureBox xrPictureBox = (XRPictureBox)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)xrPictureBox.RootReport.DataSource;

                // Hole die COMPANY_IMAGE-Daten als byte[]
                MemoryStream ms = new MemoryStream();
                // The logo is taken from the PROTOCOL_GENERAL row whose index equals
                // SequenceIdCounter; a missing row or a value that is not a byte array throws, and
                // the header prints without a logo.
                byte[] myConvertedImageData = (byte[])((SecutestS407010702.PROTOCOL_GENERALDataTable)dataSet.PROTOCOL_GENERAL).Rows[SequenceIdCounter]["COMPANY_IMAGE"];
                ms.Write(myConvertedImageData, 0, myConvertedImageData.Length);
                // Rewinding to the start is needed because Write leaves the position at the end of
                // the data, and the Bitmap constructor reads from the current position.
                ms.Position = 0;

                //Bitmap erzeugen
                Bitmap myConvertedImage = new Bitmap(ms);
                // The bitmap stays backed by the stream ms, so the stream is not closed here while
                // the picture box still holds the image.
                xrPictureBox.Image = myConvertedImage;
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Titeltext im Header setzen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabel66_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The title has two lines: the REPORT text from the first LANGUAGE row, then the
                // SEQUENCE_NAME of the SEQUENCES row at index SequenceIdCounter, e.g. a REPORT
                // text and a sequence name joined by Environment.NewLine.
                XRLabel myXRLabel = (XRLabel)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRLabel.RootReport.DataSource;

                // Setze den Report-Text
                myXRLabel.Text = (string)dataSet.LANGUAGE.Rows[0]["REPORT"] + System.Environment.NewLine + (string)dataSet.SEQUENCES.Rows[SequenceIdCounter]["SEQUENCE_NAME"];
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Tabellenkopf nur als erste Seite der Abfrage drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPanel1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRPanel myXRPanel = (XRPanel)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRPanel.RootReport.DataSource;

                // The customer header panel is suppressed for every CUSTOMER row at the report's
                // current row index whose ID differs from SequenceIdCounter, so only rows of this
                // sequence show it.
                if ((int)dataSet.CUSTOMER[myXRPanel.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Klassifikationen drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableRow9_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRTableRow myXRTableRow = (XRTableRow)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRTableRow.RootReport.DataSource;

                // The whole-section test runs first: if no classification belongs to this
                // sequence, the row is cancelled without looking at the current row.
                if (ClassificationsBreak(dataSet))
                {
                    e.Cancel = true;
                    return;
                }

                if (dataSet.CLASSIFICATIONS.Count <= 0)
                {
                    return;
                }

                // Per-row filter, e.g. SequenceIdCounter 2 and CLASSIFICATIONS IDs {1, 2, 2}: the
                // section is not broken, row index 0 (ID 1) is cancelled, rows 1 and 2 print.
                if ((int)dataSet.CLASSIFICATIONS[myXRTableRow.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Titel Klassifikationen drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupHeader4_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                GroupHeaderBand myGroupHeaderBand = (GroupHeaderBand)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myGroupHeaderBand.RootReport.DataSource;

                // The classifications title is hidden with the same test as the rows, so title,
                // rows and footer appear or disappear together.
                if (ClassificationsBreak(dataSet))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Fußbanner Klassifikationen drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupFooter4_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                GroupFooterBand myGroupFooterBand = (GroupFooterBand)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myGroupFooterBand.RootReport.DataSource;

                // The footer uses the same test as the header and the rows, so a sequence without
                // classifications prints no empty frame.
                if (ClassificationsBreak(dataSet))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// Returns true when the classifications section must not print for this sequence: either
        /// CLASSIFICATIONS is empty or none of its rows has ID equal to SequenceIdCounter; returns
        /// false as soon as one matching row is found.
        /// </summary>
        private bool ClassificationsBreak(SecutestS407010702 dataSet)
        {
            try
            {
                int rowCount = dataSet.CLASSIFICATIONS.Rows.Count;

                // An empty table means there is nothing to show, so the caller cancels.
                if (rowCount == 0)
                {
                    return true;
                }

                bool breakPrint = false;

                // Linear scan that stops at the first row whose ID matches; e.g. IDs {0, 3} with
                // SequenceIdCounter 3 set breakPrint at index 1.
                for (int i = 0; i < dataSet.CLASSIFICATIONS.Rows.Count; i++)
                {
                    if ((int)dataSet.CLASSIFICATIONS[i]["ID"] != SequenceIdCounter)
                    {
                        continue;
                    }
                    breakPrint = true;
                    break;
                }

                // Achtung - beim Drucken auf True gelangt dieses Ereignis nicht zur Ausführung
                if (breakPrint)
                {
                    // Note the inversion: breakPrint true means a matching row exists, and the
                    // method then answers false, so the caller lets the element print.
                    return false;
                }
                return true;
            }
            catch (Exception myException)
            {
                log.Error(myException);
                // The exception is rethrown after logging; each calling handler catches it again,
                // leaves e.Cancel unset, and the element prints.
                throw;
            }
        }

        /// <summary>
        /// OnBeforePrint - Messversuche drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableRow2_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRTableRow myXRTableRow = (XRTableRow)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRTableRow.RootReport.DataSource;

                // With no measurement rows the handler leaves the row as it is rather than
                // indexing into an empty table.
                if (dataSet.MEASUREMENTS.Count <= 0)
                {
                    return;
                }

                // Measurement rows at the current row index that belong to another sequence are
                // hidden, so only this sequence's measurement steps appear.
                if ((int)dataSet.MEASUREMENTS[myXRTableRow.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Kommentar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableRow6_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRTableRow myXRTableRow = (XRTableRow)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRTableRow.RootReport.DataSource;

                if (dataSet.MEASUREMENTS.Count <= 0)
                {
                    return;
                }

                // The comment row is cancelled either when the measurement belongs to another
                // sequence or when its MEASUREMENT_STEP_COMMENT is empty or whitespace only, so
                // blank comments take no space.
                if ((int)dataSet.MEASUREMENTS[myXRTableRow.Report.CurrentRowIndex]["ID"] != SequenceIdCounter
                    || string.IsNullOrWhiteSpace((string)dataSet.MEASUREMENTS[myXRTableRow.Report.CurrentRowIndex]["MEASUREMENT_STEP_COMMENT"]))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Gerätespeicher
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPanel23_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRPanel myXRPanel = (XRPanel)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRPanel.RootReport.DataSource;

                // An empty TESTDEVICE table skips the check and leaves the panel printing.
                if (dataSet.TESTDEVICE.Count <= 0)
                {
                    return;
                }

                // Device data of other sequences is hidden by comparing the ID at the current row
                // index with SequenceIdCounter.
                if ((int)dataSet.TESTDEVICE[myXRPanel.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Abbildungen drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPanel23_BeforePrint_1(object sender, PrintEventArgs e)
        {
            try
            {
                XRPanel myXRPanel = (XRPanel)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRPanel.RootReport.DataSource;

                // An empty STRUCTURE table leaves the panel untouched.
                if (dataSet.STRUCTURE.Count <= 0)
                {
                    return;
                }

                // Same ID filter as the other detail sections, applied to STRUCTURE rows at the
                // current row index.
                if ((int)dataSet.STRUCTURE[myXRPanel.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableCell1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRTableCell myXRTableCell = (XRTableCell)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRTableCell.RootReport.DataSource;

                // Every page already generated by the root report is added once to pagesList,
                // which lives as long as this report instance and so counts pages across repeated
                // prints of this cell.
                foreach (PSPage page in myXRTableCell.RootReport.Pages)
                {
                    if (!pagesList.Contains(page))
                        pagesList.Add(page);
                }

                // Shows the PAGE word from the first LANGUAGE row followed by the count plus one,
                // e.g. two known pages give the word followed by 3 for the page now being built.
                myXRTableCell.Text = string.Format("{0} {1}", dataSet.LANGUAGE.Rows[0][dataSet.LANGUAGE.PAGEColumn], pagesList.Count+1);
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Kundentabelle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableRow1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRTableRow myXRTableRow = (XRTableRow)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRTableRow.RootReport.DataSource;

                // With no INSPECTION_COMMON rows there is nothing to filter, so the row prints.
                if (dataSet.INSPECTION_COMMON.Count <= 0)
                {
                    return;
                }

                // The customer table row is hidden when the INSPECTION_COMMON row at the current
                // index belongs to another sequence.
                if ((int)dataSet.INSPECTION_COMMON[myXRTableRow.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Hilfekasten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPanel12_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRPanel myXRPanel = (XRPanel)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRPanel.RootReport.DataSource;

                // Same empty check and ID filter as the customer table row, applied to the help
                // box panel.
                if (dataSet.INSPECTION_COMMON.Count <= 0)
                {
                    return;
                }
                if ((int)dataSet.INSPECTION_COMMON[myXRPanel.Report.CurrentRowIndex]["ID"] != SequenceIdCounter)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Das Image für den einzelnen Messpunkt (ok,skipped,not ok) drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPictureBox6_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRPictureBox myXRPictureBox = (XRPictureBox)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRPictureBox.RootReport.DataSource;

                if (dataSet.MEASUREMENTS.Count <= 0)
                {
                    return;
                }

                // The pass state of the measurement at the current row index decides which icon is
                // shown.
                object passed = dataSet.MEASUREMENTS[myXRPictureBox.Report.CurrentRowIndex]["M_VALUE_PASSED"];
                // string.Equals(object) matches only a string with the same characters, so a
                // numeric 0 or DBNull in M_VALUE_PASSED matches none of the branches.
                if ("0".Equals(passed)) // ok
                {
                    myXRPictureBox.Image = QuariRo.Protocol.Properties.Resources.IMAGE_YES;
                }
                else if ("1".Equals(passed)) // not ok
                {
                    myXRPictureBox.Image = QuariRo.Protocol.Properties.Resources.IMAGE_NO;
                }
                else if ("2".Equals(passed)) // skipped
                {
                    myXRPictureBox.Image = QuariRo.Protocol.Properties.Resources.IMAGE_SKIPPED;
                }
                else if ("".Equals(passed)) // is missing
                {
                    // An empty pass state hides the picture box; any value not handled here keeps
                    // whatever image the box already has.
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Das Image für den Sequenz-Fußkasten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrPictureBox5_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRPictureBox myXRPictureBox = (XRPictureBox)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRPictureBox.RootReport.DataSource;

                // The sequence row is picked by position, using SequenceIdCounter as index into
                // SEQUENCES.
                SecutestS407010702.SEQUENCESRow sequence = dataSet.SEQUENCES[SequenceIdCounter];

                if (dataSet.SEQUENCES.Count <= 0)
                {
                    return;
                }

                // SEQUENCE_PASSED selects the footer icon: "0" yes, "1" no, "2" the nonvaluated
                // image; any other value keeps the current image.
                object passed = sequence["SEQUENCE_PASSED"];
                if ("0".Equals(passed)) // ok
                {
                    myXRPictureBox.Image = QuariRo.Protocol.Properties.Resources.IMAGE_YES;
                }
                else if ("1".Equals(passed)) // not ok
                {
                    myXRPictureBox.Image = QuariRo.Protocol.Properties.Resources.IMAGE_NO;
                }
                else if ("2".Equals(passed)) // nonvaluated
                {
                    myXRPictureBox.Image = QuariRo.Protocol.Properties.Resources.IMAGE_NONVALUATED2;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// TableCell - DATE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableCell19_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                XRTableCell myXRTableCell = (XRTableCell)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myXRTableCell.RootReport.DataSource;

                // As with the footer icon, the date comes from the SEQUENCES row at index
                // SequenceIdCounter.
                SecutestS407010702.SEQUENCESRow sequence = dataSet.SEQUENCES[SequenceIdCounter];

                if (dataSet.SEQUENCES.Count <= 0)
                {
                    return;
                }

                // SEQUENCE_DATE is printed as stored; a non-string value makes the cast throw, and
                // the cell keeps its layout text.
                myXRTableCell.Text = (string)sequence["SEQUENCE_DATE"];
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// Der im Abschnitt Struktur befindliche Detailbereich
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Detail3_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                DetailBand myDetailBand = (DetailBand)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myDetailBand.RootReport.DataSource;

                // The structure detail band is cancelled when DataTableContainsSequenceIdCounter
                // returns false for STRUCTURE and SequenceIdCounter.
                if (!DataTableContainsSequenceIdCounter(dataSet.STRUCTURE, SequenceIdCounter))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }

        /// <summary>
        /// OnBeforePrint - Protokollierung der Arbeitsschritte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailReport6_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                DetailReportBand myDetailReportBand = (DetailReportBand)sender;
                SecutestS407010702 dataSet = (SecutestS407010702)myDetailReportBand.RootReport.DataSource;

                // The work-step logging section is cancelled as a whole when
                // DataTableContainsSequenceIdCounter returns false for INSPECTION_COMMON and
                // SequenceIdCounter.
                if (!DataTableContainsSequenceIdCounter(dataSet.INSPECTION_COMMON, SequenceIdCounter))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception myException)
            {
                log.Error(myException);
            }
        }
        #endregion
    }
}
