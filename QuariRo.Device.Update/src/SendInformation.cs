using System;

using QuariRo.Contracts.Enums;

namespace QuariRo.Device.Update
{
    /// <summary>
    /// Informationen für das Senden einer Datei an das Gerät.
    /// </summary>
    public struct SendInformation
    {
        /// <summary>
        /// Speicherung der Datei-Byte-Anzahl
        /// </summary>
        public int BytesOfFile;

        /// <summary>
        /// Speicherung des Dateiinhaltes
        /// </summary>
        public byte[] DataOfFile;

        /// <summary>
        /// Zu sendete Bufferanzahl
        /// </summary>
        public int SendeBuffer;

        /// <summary>
        /// Anzahl der Durchläufe: Dateilänge durch Buffergröße
        /// </summary>
        public int AnzahlLoops;

        /// <summary>
        /// Wieviel bleibt übrig
        /// </summary>
        public int Restzeichen;

        /// <summary>
        /// Startadresse für senden im Flash
        /// </summary>
        public int Startadresse;

        /// <summary>
        /// Flag, ob das Senden fehlerfrei ist
        /// </summary>
        public bool Fehlerfrei;
    }
}
