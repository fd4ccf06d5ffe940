using System.Data;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interface to be implemented for result pages which store result data in a data set.
    /// </summary>
    internal interface IDataSetAssignable
    {
        /// <summary>
        /// Sets the data set which will be used by result data pages.
        /// </summary>
        DataSet DataSet { set; }
    }
}
