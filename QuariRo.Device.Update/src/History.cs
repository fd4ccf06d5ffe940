/*
 * Defines the XML shape of a change history and turns one language branch of it into a Windows
 * Forms tree. The nesting is HISTORY, then LANGUAGES, then LANGUAGE with headline and language
 * attributes, then VERSIONS, then VERSION with date and version attributes, then CHANGES holding
 * plain CHANGE strings. HistoryLanguage.GetTreeNode builds the top node and asks each
 * HistoryVersion for its subtree. The Tag values 0, 1 and 2 mark language, version and change
 * nodes, so a tree handler can tell the levels apart.
 */
using System;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;
using System.Collections;
using System.Windows.Forms;

namespace QuariRo.Device.Update
{
    [XmlRoot("HISTORY")]
    public class History
    {
        private ArrayList myHistoryLanguagesAL;

        /// <summary>
        /// ArrayList is untyped, so the Type given in XmlArrayItem is what tells XmlSerializer to
        /// read and write each LANGUAGE element as a HistoryLanguage.
        /// </summary>
        [XmlArray("LANGUAGES")]
        [XmlArrayItem(ElementName = "LANGUAGE", Type = typeof(HistoryLanguage))]
        public ArrayList HistoryLanguagesAL
        {
            set { myHistoryLanguagesAL = value; }
            get { return myHistoryLanguagesAL; }
        }

        public History()
        {
            // Starts with an empty list, so a new history can take languages without a null check.
            myHistoryLanguagesAL = new ArrayList();
        }
    }

    public class HistoryLanguage
    {
        private string myHeadline;
        private LanguageID myLanguageID;

        private ArrayList myHistoryVersionsAL;

        [XmlAttribute(AttributeName = "headline")]
        public string Headline
        {
            set { myHeadline = value; }
            get { return myHeadline; }
        }
        [XmlAttribute(AttributeName = "language")]
        public LanguageID LanguageID
        {
            set { myLanguageID = value; }
            get { return myLanguageID; }
        }

        [XmlArray("VERSIONS")]
        [XmlArrayItem(ElementName = "VERSION", Type = typeof(HistoryVersion))]
        public ArrayList HistoryVersionsAL
        {
            set { myHistoryVersionsAL = value; }
            get { return myHistoryVersionsAL; }
        }

        public HistoryLanguage()
        {
            myHeadline = "";
            // Zero is the enum's default value, so a deserialized entry whose language attribute
            // is missing keeps it.
            myLanguageID = 0;
            myHistoryVersionsAL = new ArrayList();
        }
        public HistoryLanguage(LanguageID langID, string headline)
        {
            myHeadline = headline;
            myLanguageID = langID;
            myHistoryVersionsAL = new ArrayList();
        }

        public TreeNode GetTreeNode()
        {
            // The enum is joined through its ToString, so the text is its member name (or the
            // number if none matches), then " - " and the headline.
            TreeNode ret = new TreeNode(myLanguageID + " - " + myHeadline);
            ret.Tag = 0;

            // foreach casts each item to HistoryVersion, so any other object placed in the list
            // raises InvalidCastException here.
            foreach (HistoryVersion HV in myHistoryVersionsAL)
            {
                ret.Nodes.Add(HV.GetTreeNode());
            }

            return ret;
        }
    }

    public class HistoryVersion
    {
        private string myDatum;
        private string myVersion;
        private ArrayList myÄnderungenAL;

        [XmlAttribute(AttributeName = "date")]
        public string Datum
        {
            set { myDatum = value; }
            get { return myDatum; }
        }
        [XmlAttribute(AttributeName = "version")]
        public string Version
        {
            set { myVersion = value; }
            get { return myVersion; }
        }

        [XmlArray("CHANGES")]
        [XmlArrayItem(ElementName = "CHANGE", Type = typeof(string))]
        public ArrayList ÄnderungenAL
        {
            set { myÄnderungenAL = value; }
            get { return myÄnderungenAL; }
        }

        public HistoryVersion()
        {
            // The default date is text from DateTime.ToString, so its format follows the current
            // culture; it is only stored and shown, never parsed back here.
            myDatum = System.DateTime.Today.ToString();
            myVersion = "00.00.00";
            myÄnderungenAL = new ArrayList();
        }
        public HistoryVersion(string version, string datetime)
        {
            myDatum = datetime;
            myVersion = version;
            myÄnderungenAL = new ArrayList();
        }

        public TreeNode GetTreeNode()
        {
            TreeNode ret = new TreeNode(myVersion + " - (" + myDatum + ")");
            ret.Tag = 1;

            TreeNode tn;

            // Each change string becomes a leaf tagged 2 under this version node tagged 1.
            foreach (string s in myÄnderungenAL)
            {
                tn = new TreeNode(s);
                tn.Tag = 2;
                ret.Nodes.Add(tn);
            }

            return ret;
        }
    }
}
