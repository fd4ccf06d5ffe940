using System.Data;

namespace QuariRo.Dataobjects.ProtocolDataSets
{
    /// <summary>
    /// Report data of the Secutest S4 protocols (Secutest 700, firmware 01.07.02), which 001 hands to
    /// QuariRo.Protocol.ProtocolController. Holds the table that the compiled parts read: SEQUENCES,
    /// one row per test sequence (ProtocolController counts them to choose the range window). The
    /// other tables of this data set are named only by code that stays out of the build
    /// (046 SecutestS4ProtLogicEngine, 020 XtraReportSecutest0407010702Single).
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SecutestS407010702")]
    public partial class SecutestS407010702 : DataSet
    {
        public SecutestS407010702()
        {
            this.DataSetName = "SecutestS407010702";
            this.SEQUENCES = new DataTable("SEQUENCES");
            this.Tables.Add(this.SEQUENCES);
        }

        public DataTable SEQUENCES { get; private set; }
    }
}
