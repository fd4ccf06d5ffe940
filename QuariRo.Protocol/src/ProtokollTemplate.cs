using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Infralution.Localization.Wpf;
using QuariRo.Localization;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine.Protocol;

namespace QuariRo.Protocol
{
    /// <summary>
    /// A report template of the protocol assistant as it is stored in a template file (.prtl) or a
    /// used template (.prot): the protocol information, the output request for ProtokollEngine, the
    /// tabs with their controls (one LocalizeControl per tab, its controls in MenuItemAL), the
    /// report parameters, the pictures and the report data.
    /// </summary>
    [XmlRoot(ElementName = "PROTOCOLTEMPLATE")]
    public class ProtokollTemplate : ICloneable
    {
        [XmlElement(ElementName = "PROTOCOLINFO")]
        public ProtokollInfo ProtokollInfo { get; set; }

        [XmlElement(ElementName = "PROTOCOLENGINEINFO")]
        public ProtokollEngineInfo ProtokollEngineInfo { get; set; }

        [XmlArray("TABS")]
        [XmlArrayItem(Type = typeof(LocalizeControl), ElementName = "TAB")]
        public ArrayList TabsAL { get; set; }

        [XmlArray("PARAMETERS")]
        [XmlArrayItem(ElementName = "PARAMETER")]
        public List<ProtokollParameter> ProtocolParameterList { get; set; }

        [XmlArray("PICTURES")]
        [XmlArrayItem(Type = typeof(ProtokollPictureInfo), ElementName = "PICTURE")]
        public ArrayList ProtocolPictureAL { get; set; }

        /// <summary>
        /// The report data; ProtokollEngine binds each of its tables to the report data source of
        /// the same name.
        /// </summary>
        [XmlElement(ElementName = "DATA")]
        public DataSet DataDS { get; set; }

        public ProtokollTemplate()
        {
            ProtokollInfo = new ProtokollInfo();
            ProtokollEngineInfo = new ProtokollEngineInfo();
            TabsAL = new ArrayList();
            ProtocolParameterList = new List<ProtokollParameter>();
            ProtocolPictureAL = new ArrayList();
            DataDS = new DataSet();
        }

        /// <summary>
        /// Sets a report parameter: a parameter with the same ID takes the new value, otherwise the
        /// parameter is added.
        /// </summary>
        public void Add(ProtokollParameter parameter)
        {
            foreach (ProtokollParameter p in ProtocolParameterList)
            {
                if (p.ID == parameter.ID)
                {
                    p.Value = parameter.Value;
                    return;
                }
            }
            ProtocolParameterList.Add(parameter);
        }

        /// <summary>
        /// File name for a new template in the folder of the current UI language, where
        /// ProtokollVorlage lists the templates.
        /// </summary>
        public string GetTemplateString(string directory)
        {
            return Path.Combine(directory, CultureManager.UICulture.Name, GetFileName(Extensions.ProtocolTemplate));
        }

        /// <summary>
        /// File name for the used template (the filled-in protocol) in the given folder.
        /// </summary>
        public string GetUsedTemplateString(string directory)
        {
            return directory + GetFileName(Extensions.ProtocolUsedTemplates);
        }

        /// <summary>
        /// File name for the template copy that ProtokollForm shows as preview.
        /// </summary>
        public string GetPreviewString(string directory)
        {
            return directory + GetFileName(Extensions.ProtocolUsedTemplates);
        }

        private string GetFileName(string extension)
        {
            return ProtokollInfo.Ident + "_" + FileOperations.GetTimeString() + extension;
        }

        /// <summary>
        /// Writes the template as XML (the format ProtokollAssistent.LoadProtokollTemplate reads);
        /// a missing folder is created.
        /// </summary>
        public void SaveProtokoll(string file)
        {
            string directory = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            XmlSerializer serializer = new XmlSerializer(typeof(ProtokollTemplate));
            using (StreamWriter writer = new StreamWriter(file, false))
            {
                serializer.Serialize(writer, this);
            }
        }

        /// <summary>
        /// A copy whose protocol information, engine information, tabs, parameters and data can be
        /// changed without changing this template.
        /// </summary>
        public object Clone()
        {
            ProtokollTemplate clone = (ProtokollTemplate)MemberwiseClone();
            if (ProtokollInfo != null)
            {
                clone.ProtokollInfo = new ProtokollInfo
                {
                    DatabaseID = ProtokollInfo.DatabaseID,
                    ProtokollNummer = ProtokollInfo.ProtokollNummer,
                    Ident = ProtokollInfo.Ident,
                    ProtokollTyp = ProtokollInfo.ProtokollTyp,
                    Text = ProtokollInfo.Text,
                    Template = ProtokollInfo.Template,
                    UsedTemplate = ProtokollInfo.UsedTemplate,
                    Report = ProtokollInfo.Report,
                    LastOutput = ProtokollInfo.LastOutput,
                    LastOutputFormat = ProtokollInfo.LastOutputFormat,
                    OutputsAL = ProtokollInfo.OutputsAL == null ? null : new ArrayList(ProtokollInfo.OutputsAL),
                    StatusID = ProtokollInfo.StatusID
                };
            }
            if (ProtokollEngineInfo != null)
            {
                clone.ProtokollEngineInfo = (ProtokollEngineInfo)ProtokollEngineInfo.Clone();
            }
            if (TabsAL != null)
            {
                clone.TabsAL = new ArrayList(TabsAL.Count);
                foreach (LocalizeControl tab in TabsAL)
                {
                    clone.TabsAL.Add(tab.Copy());
                }
            }
            if (ProtocolParameterList != null)
            {
                clone.ProtocolParameterList = new List<ProtokollParameter>();
                foreach (ProtokollParameter p in ProtocolParameterList)
                {
                    clone.ProtocolParameterList.Add(new ProtokollParameter(p.ID, p.Value));
                }
            }
            if (ProtocolPictureAL != null)
            {
                clone.ProtocolPictureAL = new ArrayList(ProtocolPictureAL);
            }
            if (DataDS != null)
            {
                clone.DataDS = DataDS.Copy();
            }
            return clone;
        }
    }
}
