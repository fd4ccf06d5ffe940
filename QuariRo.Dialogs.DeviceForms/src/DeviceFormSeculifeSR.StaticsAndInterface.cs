/*
 * Holds static state shared by every instance of the form, and implements IDeviceForm explicitly
 * by forwarding DelegateThreadFinished and ShowDialog to the DeviceBase members.
 */
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using System.Windows.Forms;
using QuariRo.Datalogic;
using CYTETIA.Wpf.Dialogs;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DeviceFormSeculifeSR));

        /// <summary>
        /// Static, so one value is shared by all forms of this type rather than kept per dialog.
        /// </summary>
        public static bool MesswerteAbrufen = false;

        public static int Counter = 0;

        /// <summary>
        /// Explicit implementation, so this member is reachable only through an IDeviceForm
        /// reference.
        /// </summary>
        QuariRo.Contracts.DelegateThreadFinished QuariRo.Dialogs.DeviceForms.IDeviceForm.DelegateThreadFinished { get => base.DelegateThreadFinished; set => base.DelegateThreadFinished = value; }

        DialogResult QuariRo.Dialogs.DeviceForms.IDeviceForm.ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
