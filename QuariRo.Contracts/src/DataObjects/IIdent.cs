namespace QuariRo.Contracts.DataObjects
{
    /// <summary>
    /// Identity data of a test instrument, as read from the device or from its XML file.
    /// </summary>
    public interface IIdent
    {
        string Hersteller { get; set; }

        string Gerätetyp { get; set; }

        string OrderNummer { get; set; }

        string Seriennummer { get; set; }

        string Firmware { get; set; }

        string Hardware { get; set; }

        string Kalibrierungsdatum { get; set; }

        string Protokoll { get; set; }

        string InternType { get; set; }

        string InternOrderNummer { get; set; }

        string RekalibrierungsDatum { get; set; }

        string AdjustmentDatum { get; set; }

        string XML { get; set; }

        string SeriellerAnschluss { get; set; }

        /// <summary>
        /// Copies every value from the given identity into this one.
        /// </summary>
        void SetIdent(IIdent ident);
    }
}
