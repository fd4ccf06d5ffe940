/*
 * Internal contract with a single void method that takes a DataSet.
 */
using System.Data;

namespace QuariRo.Protocol
{
    internal interface IFinalizeDataTable
    {
        void FinalizeDataTable(DataSet dataSet);
    }
}
