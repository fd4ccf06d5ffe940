/*
 * Defines the Metriso 3000 as a Profitest_Master device built with the base flag false, so all of
 * its other behaviour is inherited. Both constructors set the device ID, the COM port settings and
 * the closing tag "</METRISO_3000>"; the second also stores the completion callback. The object
 * types offered are NEUTRAL, IT and USE_PREVIOUS.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Device.Profitest;
using System.Collections.Generic;
using static QuariRo.Device.Profitest.Profitest_Master;

namespace QuariRo.Device.Metriso
{
    public class Metriso_3000 : Profitest_Master
    {
        public Metriso_3000() : base(false)
        {
            InitializeComponents();
        }
        public Metriso_3000(DelegateThreadFinished delegateThreadFinished)
            : base(false)
        {
            InitializeComponents();

            //Um Threads die auf diesem Device arbeiten über alles zu informieren kann man hier einen Delegaten registrieren
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        void InitializeComponents()
        {
            this.DeviceID = DeviceID.Metriso_3000;

           this.ComPortSettings = new ComPortSettings(this.DeviceID, false);

            this.XmlTag = "</METRISO_3000>";
        }
        /// <summary>
        /// A new list is built on every call, so callers can change it without affecting later
        /// calls.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            List<ObjektTypes> availableObjektTypes = new List<ObjektTypes>();

            availableObjektTypes.Add(ObjektTypes.NEUTRAL);
            availableObjektTypes.Add(ObjektTypes.IT);
            availableObjektTypes.Add(ObjektTypes.USE_PREVIOUS);
            return availableObjektTypes;
        }
    }

}
