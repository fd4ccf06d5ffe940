/*
 * Defines a DevExpress report that prints a grounding-system protocol from the typed dataset
 * ErdungsanlageDIN18014. The report is laid out as a chain of bands: margins, group headers, a
 * report footer, and one detail report band per protocol section, each built from panels, labels
 * and two-column tables. For most sections a BeforePrint handler looks up the report's bound data
 * source, casts it to the typed dataset, and cancels its band when the matching table is null or
 * has no rows, so empty sections leave no gap in the output. The handlers share no state except
 * the static logger, and any of them can run only after a dataset has been assigned as the root
 * report's data source. An exception inside a handler is logged and swallowed, and the band then
 * prints as usual.
 */
namespace QuariRo.Protocol {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using log4net;

    public partial class XtraReport_Erdungsanlage_DIN_18014 : XtraReport {
        /// <summary>
        /// Component container in the usual designer form, declared alongside the band and control
        /// fields that are filled in during construction.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Unlike the other section fields this one is a plain DetailBand, not a DetailReportBand,
        /// yet its BeforePrint handler still reaches the dataset through RootReport, because every
        /// band can walk up to the top-level report.
        /// </summary>
        private DetailBand DetailReportEigentuemerDerErdungsanlage;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPanel xrPanel3;
        private XRPanel xrPanel4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// Each section from here on pairs a DetailReportBand with its own DetailBand (Detail1
        /// through Detail11) that holds a title label in one panel and a value table in another.
        /// </summary>
        private DetailReportBand DetailReportAngabenZumGebaeude;
        private DetailBand Detail1;
        private XRPanel xrPanel5;
        private XRLabel xrLabel3;
        private XRPanel xrPanel6;
        private XRTable xrTable5;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTable xrTable9;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private DetailReportBand DetailReportPlanerDerErdungsanlage;
        private DetailBand Detail2;
        private XRPanel xrPanel7;
        private XRLabel xrLabel4;
        private XRPanel xrPanel8;
        private XRTable xrTable7;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private DetailReportBand DetailReportErrichterDerErdungsanlage;
        private DetailBand Detail3;
        private XRPanel xrPanel9;
        private XRLabel xrLabel5;
        private XRPanel xrPanel10;
        private XRTable xrTable8;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        /// <summary>
        /// Section that carries the only checkbox declared in this report, xrCheckBox1, inside its
        /// first table row.
        /// </summary>
        private DetailReportBand DetailReportVerwendungDerErdungsanlage;
        private DetailBand Detail4;
        private XRPanel xrPanel11;
        private XRLabel xrLabel6;
        private XRPanel xrPanel12;
        private XRTable xrTable11;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell45;
        private XRCheckBox xrCheckBox1;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell49;
        private DetailReportBand DetailReportAusfuehrungDerErdungsanlage;
        private DetailBand Detail5;
        private XRPanel xrPanel13;
        private XRLabel xrLabel7;
        private XRPanel xrPanel14;
        private XRTable xrTable13;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTable xrTable10;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private DetailReportBand DetailReportBeschreibungZeichnungenBilder;
        private DetailBand Detail6;
        private DetailReportBand DetailReportZweckDerDokumentation;
        private DetailBand Detail7;
        private DetailReportBand DetailReportBodenbeschaffenheit;
        private DetailBand Detail8;
        private DetailReportBand DetailReportBodeneigenschaften;
        private DetailBand Detail9;
        private DetailReportBand DetailReportPruefergebnis;
        private DetailBand Detail10;
        private DetailReportBand DetailReportDerPruefberichtBestehtAus;
        private DetailBand Detail11;
        /// <summary>
        /// Line, page number info and labels that are typically placed in the page or group header
        /// area and repeat across pages.
        /// </summary>
        private XRLine xrLine2;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRPanel xrPanel17;
        private XRLabel xrLabel9;
        private XRPanel xrPanel18;
        private XRTable xrTable15;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell82;
        private XRPanel xrPanel19;
        private XRLabel xrLabel10;
        private XRPanel xrPanel20;
        private XRTable xrTable12;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell56;
        private XRPanel xrPanel21;
        private XRLabel xrLabel11;
        private XRPanel xrPanel22;
        private XRTable xrTable16;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell58;
        private XRPanel xrPanel23;
        private XRLabel xrLabel12;
        private XRPanel xrPanel24;
        private XRTable xrTable18;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell92;
        private XRPanel xrPanel25;
        private XRLabel xrLabel14;
        private XRPanel xrPanel26;
        private XRTable xrTable19;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell79;
        /// <summary>
        /// Footer band printed once after all detail sections; its table holds three single-cell
        /// rows.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private XRTable xrTable21;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell83;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell85;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell84;
        private XRPanel xrPanel27;
        private XRLabel xrLabel15;
        private XRPanel xrPanel28;
        private XRTable xrTable20;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell112;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell107;
        private XRLabel xrLabel2;
        /// <summary>
        /// First of four group header bands; GroupHeader2 to GroupHeader4 follow below together
        /// with their own panels and tables.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine3;
        private XRPanel xrPanel29;
        private XRTable xrTable23;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRLabel xrLabel19;
        private XRPictureBox xrPictureBox2;
        private XRPanel xrPanel30;
        private XRLabel xrLabel18;
        /// <summary>
        /// Typed dataset instance created by the designer; the handlers below never read this field
        /// but cast RootReport.DataSource instead, so what decides which sections print is whatever
        /// dataset is bound at print time.
        /// </summary>
        private QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 dataSet_Erdungsanlage_DIN_180141;
        private XRPictureBox xrPictureBox1;
        /// <summary>
        /// Detail report band whose detail row has four cells, with matching column headings
        /// declared in the table under GroupHeader2.
        /// </summary>
        private DetailReportBand DetailReportMesswerte;
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell3;
        private GroupHeaderBand GroupHeader2;
        private XRPanel xrPanel1;
        private XRLabel xrLabel1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell102;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell104;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell105;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell64;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell86;
        private XRTable xrTable17;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell90;
        private XRTable xrTable3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell88;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell4;
        private XRTable xrTable22;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell91;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable24;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private GroupHeaderBand GroupHeader4;
        private XRPanel xrPanel2;
        private XRLabel xrLabel13;
        /// <summary>
        /// One logger shared by every instance of the report; it is used only in the catch blocks
        /// of the BeforePrint handlers.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XtraReport_Erdungsanlage_DIN_18014));

        /// <summary>
        /// The fields above all stay null until InitializeComponent has run, so it must come first
        /// in the constructor, before any data source is assigned or any band is touched.
        /// </summary>
        public XtraReport_Erdungsanlage_DIN_18014() {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the owner section when the dataset has no owner rows. Setting e.Cancel to true
        /// stops DevExpress from printing the band for this pass. The conditions are tested left to
        /// right with short-circuit OR, so each null check guards the member access after it; for
        /// example, a null Eigentuemer_des_Gebaeudes table ends the test before Rows is read. With
        /// one owner row the band prints; with zero rows it is cancelled.
        /// </summary>
        private void DetailReportEigentuemerDerErdungsanlage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // A direct cast, not an as-cast: a data source of another type throws
                // InvalidCastException, which the catch block logs, and e.Cancel stays false so
                // the band still prints. A null data source casts to null and is caught by the
                // first condition instead.
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportEigentuemerDerErdungsanlage.RootReport.DataSource;
                if(ds == null || ds.Eigentuemer_des_Gebaeudes == null || ds.Eigentuemer_des_Gebaeudes.Rows == null || ds.Eigentuemer_des_Gebaeudes.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern for the building-details section, checking Angaben_zum_Gebaude. With a
        /// bound dataset whose Angaben_zum_Gebaude table holds two rows, the condition is false and
        /// both the band and its detail are printed; with an empty table the band is cancelled.
        /// </summary>
        private void DetailReportAngabenZumGebaeude_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportAngabenZumGebaeude.RootReport.DataSource;
                if(ds == null || ds.Angaben_zum_Gebaude == null || ds.Angaben_zum_Gebaude.Rows == null || ds.Angaben_zum_Gebaude.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the planner section when Planer_der_Erdungsanlage is missing or has no rows.
        /// Reaching the dataset through this band's RootReport gives the top-level report's data
        /// source, not a data member of the band itself.
        /// </summary>
        private void DetailReportPlanerDerErdungsanlage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportPlanerDerErdungsanlage.RootReport.DataSource;
                if(ds == null || ds.Planer_der_Erdungsanlage == null || ds.Planer_der_Erdungsanlage.Rows == null || ds.Planer_der_Erdungsanlage.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the installer section when Errichter_der_Erdungsanlage is missing or empty.
        /// Because the checks run in order, a null ds returns true on the first test and none of
        /// the later members are touched.
        /// </summary>
        private void DetailReportErrichterDerErdungsanlage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportErrichterDerErdungsanlage.RootReport.DataSource;
                if(ds == null || ds.Errichter_der_Erdungsanlage == null || ds.Errichter_der_Erdungsanlage.Rows == null || ds.Errichter_der_Erdungsanlage.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the design section when the table Ausfuerung_der_Erdungsanlage is null or has
        /// zero rows. The table name is spelled differently from the band name, so renaming one
        /// does not rename the other.
        /// </summary>
        private void DetailReportAusfuehrungDerErdungsanlage_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportAusfuehrungDerErdungsanlage.RootReport.DataSource;
                if(ds == null || ds.Ausfuerung_der_Erdungsanlage == null || ds.Ausfuerung_der_Erdungsanlage.Rows == null || ds.Ausfuerung_der_Erdungsanlage.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the description, drawings and pictures section when
        /// Beschreibung_Zeichnungen_Bilder holds no rows. Only the row count is checked; a row
        /// whose fields are all empty still counts as one row and lets the band print.
        /// </summary>
        private void DetailReportBeschreibungZeichnungenBilder_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportBeschreibungZeichnungenBilder.RootReport.DataSource;
                if(ds == null || ds.Beschreibung_Zeichnungen_Bilder == null || ds.Beschreibung_Zeichnungen_Bilder.Rows == null || ds.Beschreibung_Zeichnungen_Bilder.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the purpose-of-documentation section when Zweck_Dokumentation is missing or
        /// empty. Setting Cancel only suppresses this band; the other sections are decided by their
        /// own handlers.
        /// </summary>
        private void DetailReportZweckDerDokumentation_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportZweckDerDokumentation.RootReport.DataSource;
                if(ds == null || ds.Zweck_Dokumentation == null || ds.Zweck_Dokumentation.Rows == null || ds.Zweck_Dokumentation.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the soil-condition section when the Bodenbeschaffenheit table is null or has no
        /// rows. For example, a dataset loaded with zero rows in this table but rows in
        /// Bodeneigenschaften prints only the following section.
        /// </summary>
        private void DetailReportBodenbeschaffenheit_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportBodenbeschaffenheit.RootReport.DataSource;
                if(ds == null || ds.Bodenbeschaffenheit == null || ds.Bodenbeschaffenheit.Rows == null || ds.Bodenbeschaffenheit.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the soil-properties section when Bodeneigenschaften is null or empty, using the
        /// same left-to-right null and count checks as the handlers above.
        /// </summary>
        private void DetailReportBodeneigenschaften_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportBodeneigenschaften.RootReport.DataSource;
                if(ds == null || ds.Bodeneigenschaften == null || ds.Bodeneigenschaften.Rows == null || ds.Bodeneigenschaften.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the test-result section when Pruefergebnis has no rows. If the data source cast
        /// throws, this section is printed anyway, because the exception leaves e.Cancel untouched.
        /// </summary>
        private void DetailReportPruefergebnis_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportPruefergebnis.RootReport.DataSource;
                if(ds == null || ds.Pruefergebnis == null || ds.Pruefergebnis.Rows == null || ds.Pruefergebnis.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Cancels the section listing the report's parts when Pruefbericht_besteht_aus is null or
        /// empty. Like every handler here, it reads the dataset each time the band is about to
        /// print, so the result follows the data bound at that moment and not the data at
        /// construction time.
        /// </summary>
        private void DetailReportDerPruefberichtBestehtAus_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014 ds = (QuariRo.Dataobjects.ProtocolDataSets.ErdungsanlageDIN18014)this.DetailReportDerPruefberichtBestehtAus.RootReport.DataSource;
                if(ds == null || ds.Pruefbericht_besteht_aus == null || ds.Pruefbericht_besteht_aus.Rows == null || ds.Pruefbericht_besteht_aus.Rows.Count == 0) {
                    e.Cancel = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
            }
        }
    }
}
