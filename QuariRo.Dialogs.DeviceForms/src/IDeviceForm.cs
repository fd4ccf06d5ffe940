/*
 * Lets a caller handle a device dialog through one type: a measurement list, a save flag, a finish
 * callback, a selected object, initialization with a data engine, and showing it.
 */
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using CYTETIA.Wpf.Dialogs;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using QuariRo.Datalogic;

namespace QuariRo.Dialogs.DeviceForms
{
    public interface IDeviceForm
    {
        /// <summary>
        /// An untyped ArrayList, so callers must cast each element themselves.
        /// </summary>
        ArrayList MessungenAL { get; set; }
        bool Speichern { get; set; }
        DelegateThreadFinished DelegateThreadFinished { get; set; }
        Objekt SelectedObjekt { get; set; }
        void InitializeControl(DataLogicEngine dlEngine);

        DialogResult ShowDialog();
    }
}
