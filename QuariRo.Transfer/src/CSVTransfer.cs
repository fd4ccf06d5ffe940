/*
 * Adds no behaviour to TransferBase; the second constructor copies another instance's settings via
 * SetTransferBase.
 */
using log4net;
using System.Windows.Forms;

namespace QuariRo.Transfer
{
  public class CSVTransfer : TransferBase
  {
    public CSVTransfer()
      : base()
    { }

    public CSVTransfer(TransferBase transferBase)
    {
      SetTransferBase(transferBase);
    }
  }
}
