namespace QuariRo.Contracts.DataObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// One selection list with its entries and the index selected on the instrument.
    /// </summary>
    public interface IAuswahlliste
    {
        string ID { get; set; }

        string TXT { get; set; }

        string Info { get; set; }

        int Count { get; set; }

        int SelectedIndex { get; set; }

        int DefaultIndex { get; set; }

        int DatabaseID { get; set; }

        int MaxItem { get; set; }

        int IDSize { get; set; }

        int TXTSize { get; set; }

        bool Editable { get; set; }

        string DeviceId { get; set; }

        List<IAWLEintrag> AWLEinträgeAL { get; set; }
    }
}
