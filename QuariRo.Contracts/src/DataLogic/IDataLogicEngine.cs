namespace QuariRo.Contracts.DataLogic
{
    using System;
    using System.Xml;
    using DataObjects;
    using Enums;
    using Progress;

    /// <summary>
    /// The data logic as the test devices use it: selection lists and test sequences taken from
    /// the database when sending to an instrument.
    /// </summary>
    public interface IDataLogicEngine
    {
        IAuswahlliste GetAuswahlliste(AWLListe awlNummer, DeviceID device, bool suspressException = false);

        XmlNode ExportPrüfsequenzenAsXmlNode(string file, IIdent ident, IProgress<IProgressInfo> progress, bool suppressMessageBox = false);
    }
}
