/*
 * Defines the Metriso G1000PLUS as a Profitest_Master device built with the base flag false, so
 * all of its other behaviour is inherited from that base class. Both constructors set the device
 * ID, the COM port settings and the closing tag "</METRISO_G1000PLUS>"; the second also stores the
 * completion callback. Five object types are offered: NEUTRAL, IT, VDE_VARIO, ALPHANUMERISCH and
 * NUMERISCH.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Device.Profitest;
using QuariRo.Utilities;
using log4net;
using System.Collections.Generic;
using static QuariRo.Device.Profitest.Profitest_Master;

namespace QuariRo.Device.Metriso
{
    public class Metriso_G1000PLUS : Profitest_Master, IDevice
    {
        public Metriso_G1000PLUS() : base(false)
        {
            InitializeComponents();
        }
        public Metriso_G1000PLUS(DelegateThreadFinished delegateThreadFinished)
            : base(false)
        {
            InitializeComponents();

            //Um Threads die auf diesem Device arbeiten über alles zu informieren kann man hier einen Delegaten registrieren
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        void InitializeComponents()
        {
            this.DeviceID = DeviceID.Metriso_G1000PLUS;

           this.ComPortSettings = new ComPortSettings(this.DeviceID, false);

            this.XmlTag = "</METRISO_G1000PLUS>";
        }
        /// <summary>
        /// A new list is built on every call, in the fixed order below, so callers can change it
        /// without affecting later calls.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            List<ObjektTypes> availableObjektTypes = new List<ObjektTypes>();

            availableObjektTypes.Add(ObjektTypes.NEUTRAL);
            availableObjektTypes.Add(ObjektTypes.IT);
            availableObjektTypes.Add(ObjektTypes.VDE_VARIO);
            availableObjektTypes.Add(ObjektTypes.ALPHANUMERISCH);
            availableObjektTypes.Add(ObjektTypes.NUMERISCH);
            return availableObjektTypes;
        }
    }

}
