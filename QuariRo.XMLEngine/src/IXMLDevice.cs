/*
 * Declares what every XML device exposes: its data sections as settable properties, an error flag
 * with a message, and methods to write an XML file, read from an XML node and register a finish
 * callback.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using System;
using System.Collections;
using System.Xml;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Interface for all XmlDevices
    /// </summary>
    public interface IXMLDevice
    {
        string XMLFile { get; set; }
        bool OnlySaveFile { get; set; }
        Header Header { get; set; }
        IIdent Ident { get; set; }
        ArrayList TestDeviceAL { get; set; }
        Config Config { get; set; }
        Auswahllisten Auswahllisten { get; set; }
        DatabaseDevice Database { get; set; }
        Prüfsequenzen Prüfsequenzen { get; set; }
        Metadata Metadata { get; set; }
        DeviceID DeviceID { get; set; }
        bool Error { get; set; }
        string ErrorMessage { get; set; }

        /// <summary>
        /// XMLFileID is typed object, so the interface fixes no identifier type; suppressMessageBox
        /// defaults to false.
        /// </summary>
        void GenerateXMLFile(object XMLFileID, IProgress<IProgressInfo> progress, bool suppressMessageBox = false);
        void Parse(XmlNode xmlNode);
        void SetDelegates(DelegateThreadFinished delegateThreadFinished);
    }
}
