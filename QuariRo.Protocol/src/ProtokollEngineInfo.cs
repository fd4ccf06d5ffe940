/*
 * Holds one protocol's output settings, serialized as XML elements: the target file, the export
 * format, a page count and how many outputs have been made so far. A new instance has an empty
 * target, format None, a count of zero and a page count of two.
 */
using System;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;

namespace QuariRo.Protocol
{
    public class ProtokollEngineInfo : ICloneable
    {


        #region Properties

        #region Output
        [XmlElement(ElementName = "OUTPUT")]
        public string Output { get; set; }
        #endregion Output

        #region OutputFormat
        [XmlElement(ElementName = "OUTPUTFORMAT")]
        public ExportFormat OutputFormat { get; set; }
        #endregion OutputFormat

        #region AnzahlSeiten
        [XmlElement(ElementName = "NUMBERSOFSIDES")]
        public int AnzahlSeiten { get; set; }
        #endregion AnzahlSeiten

        #region AnzahlAusfertigungen
        /// <summary>
        /// ProtokollEngine raises this by one after each successful output. Once it is one or more,
        /// a new used-template path is chosen before the next save.
        /// </summary>
        [XmlElement(ElementName = "NUMBERSOFPROTOCOLS")]
        public int AnzahlAusfertigungen { get; set; }
        #endregion AnzahlAusfertigungen

        #endregion Properties

        #region Constructors
        public ProtokollEngineInfo()
        {
            Initialize();
        }
        #endregion Constructors

        #region Methods

        #region Initialize()
        private void Initialize()
        {
            Output = "";
            OutputFormat = ExportFormat.None;
            AnzahlAusfertigungen = 0;
            AnzahlSeiten = 2;
        }
        #endregion Initialize()

        #region Clone()
        /// <summary>
        /// The members are strings, ints and an enum, so the shallow copy is independent of the
        /// original.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion Clone()

        #endregion Methods
    }
}
