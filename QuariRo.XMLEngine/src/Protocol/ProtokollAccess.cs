/*
 * Defines two plain data classes that XmlSerializer turns into XML and reads back: a protocol
 * record and the output entries it collects. Each property is a get/set pair over a private field.
 * The attributes fix the upper-case element names, so renaming a property leaves the XML
 * unchanged, while changing an ElementName makes existing files unreadable for that value: the old
 * element is ignored on reading and the property keeps its default. Both constructors seed every
 * field, so any element missing from a file leaves the constructor value in place after
 * deserialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;

namespace QuariRo.XMLEngine.Protocol
{
    /// <summary>
    /// Protocol record whose public properties map one-to-one to child elements, except DatabaseID,
    /// plus a PROTOCOLOUTPUTS list holding one entry per produced output.
    /// </summary>
    public class ProtokollInfo
    {
        /// <summary>
        /// Key of the record in the database; it is never written to or read from XML, so a
        /// deserialized instance carries 0 until a caller sets it.
        /// </summary>
        private int myDatabaseID;
        private string myProtokollNummer;
        private string myIdent;
        private ProtokollTyp myProtokollTyp;
        private string myText;
        private string myTemplate;
        private string myUsedTemplate;
        private string myReport;
        private string myLastOutput;
        private ExportFormat myLastOutputFormat;
        /// <summary>
        /// Untyped list; the serializer only knows how to handle ProtokollOutput items here, so
        /// adding any other type makes serialization fail.
        /// </summary>
        private ArrayList myOutputsAL;
        private StatusID myStatus;

        /// <summary>
        /// The defaults describe a new CYTETIA VDE0100 protocol with no outputs yet, and the status
        /// is New.
        /// </summary>
        public ProtokollInfo()
        {
            // Every string starts as empty rather than null, so callers can compare or concatenate
            // without null checks, and XmlSerializer writes these elements out instead of skipping
            // them as null values.
            myDatabaseID = 0;
            myProtokollNummer = "";
            myText = "CYTETIA VDE0100";
            myIdent = "CYTETIA_VDE0100";
            myProtokollTyp = ProtokollTyp.VDE0100_073;
            myTemplate = "";
            myUsedTemplate = "";
            myReport = "";
            myLastOutput = "";
            myLastOutputFormat = ExportFormat.None;
            myStatus = StatusID.Offen;
            myOutputsAL = new ArrayList();
        }

        /// <summary>
        /// Excluded from XML because the value belongs to the database and not to the exported
        /// protocol.
        /// </summary>
        [XmlIgnore]
        public int DatabaseID
        {
            get { return myDatabaseID; }
            set { myDatabaseID = value; }
        }
        [XmlElement(ElementName = "PROTOCOLNUMBER")]
        public string ProtokollNummer
        {
            get { return myProtokollNummer; }
            set { myProtokollNummer = value; }
        }
        [XmlElement(ElementName = "IDENT")]
        public string Ident
        {
            get { return myIdent; }
            set { myIdent = value; }
        }
        [XmlElement(ElementName = "PROTOCOLTYPE")]
        public ProtokollTyp ProtokollTyp
        {
            get { return myProtokollTyp; }
            set { myProtokollTyp = value; }
        }
        [XmlElement(ElementName = "TEXT")]
        public string Text
        {
            get { return myText; }
            set { myText = value; }
        }
        [XmlElement(ElementName = "TEMPLATE")]
        public string Template
        {
            get { return myTemplate; }
            set { myTemplate = value; }
        }
        [XmlElement(ElementName = "USEDTEMPLATE")]
        public string UsedTemplate
        {
            get { return myUsedTemplate; }
            set { myUsedTemplate = value; }
        }
        [XmlElement(ElementName = "REPORT")]
        public string Report
        {
            get { return myReport; }
            set { myReport = value; }
        }
        [XmlElement(ElementName = "LASTOUTPUT")]
        public string LastOutput
        {
            get { return myLastOutput; }
            set { myLastOutput = value; }
        }
        [XmlElement(ElementName = "LASTOUTPUTFORMAT")]
        public ExportFormat LastOutputFormat
        {
            get { return myLastOutputFormat; }
            set { myLastOutputFormat = value; }
        }
        /// <summary>
        /// Written as a PROTOCOLOUTPUTS wrapper with one PROTOCOLOUTPUT child per list entry; the
        /// XmlArrayItem type tells the serializer how to map the untyped ArrayList elements both
        /// ways.
        /// </summary>
        [XmlArray("PROTOCOLOUTPUTS")]
        [XmlArrayItem(Type = typeof(ProtokollOutput), ElementName = "PROTOCOLOUTPUT")]
        public ArrayList OutputsAL
        {
            get { return myOutputsAL; }
            set { myOutputsAL = value; }
        }
        /// <summary>
        /// Shares the element name STATUSID with ProtokollOutput, so a record and each of its
        /// outputs keep separate status values in the same document.
        /// </summary>
        [XmlElement(ElementName = "STATUSID")]
        public StatusID StatusID
        {
            get { return myStatus; }
            set { myStatus = value; }
        }

    }

    /// <summary>
    /// One produced output of a protocol: when it was made, the file written, its format, the
    /// template file used, and its own status.
    /// </summary>
    public class ProtokollOutput
    {
        private DateTime myDatum;
        private string myOutputFile;
        private ExportFormat myExportFormat;
        private string myUsedTemplateFile;
        private StatusID myStatus;

        public ProtokollOutput()
        {
            myExportFormat = ExportFormat.None;
            myOutputFile = "";
            myUsedTemplateFile = "";
            myStatus = StatusID.Offen;
            // Stamped with local time when the object is created; on deserialization a DATE
            // element overwrites it, and a file without DATE keeps the load time instead.
            Datum = DateTime.Now;
        }

        [XmlElement(ElementName = "DATE")]
        public DateTime Datum
        {
            get { return myDatum; }
            set { myDatum = value; }
        }
        [XmlElement(ElementName = "OUTPUTFILE")]
        public string OutputFile
        {
            get { return myOutputFile; }
            set { myOutputFile = value; }
        }
        [XmlElement(ElementName = "OUTPUTFORMAT")]
        public ExportFormat ExportFormat
        {
            get { return myExportFormat; }
            set { myExportFormat = value; }
        }
        [XmlElement(ElementName = "USEDTEMPLATEFILE")]
        public string UsedTemplateFile
        {
            get { return myUsedTemplateFile; }
            set { myUsedTemplateFile = value; }
        }
        [XmlElement(ElementName = "STATUSID")]
        public StatusID StatusID
        {
            get { return myStatus; }
            set { myStatus = value; }
        }
    }
}
