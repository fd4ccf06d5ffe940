/*
 * Picks the control set that matches a device model, through three static overloads. The overload
 * taking a connected device passes true to every constructor and logs and returns null for
 * unmapped models. The overload taking only a model passes false, throws for unmapped models, and
 * refuses both Profitest Master variants. Those two variants are built only by the overload that
 * takes an order number. The two full lookups do not cover the same models: PROFITEST_204578PRO,
 * METRISO_420, METRISO_5200 and Profitest_PSI are mapped only by the model overload.
 */
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Datalogic;
using QuariRo.Device;
using QuariRo.Utilities.Statics;
using System;
using log4net;

namespace QuariRo.ETC
{
    /// <summary>
    /// Helper for <see cref="IControlsDevice"/>.
    /// </summary>
    public class ETCControlsDeviceHelper
    {
        /// <summary>
        /// Picks the control set for a connected device. Returns null for unmapped models and only
        /// logs that, so callers must check for null.
        /// </summary>
        public static IControlsDevice GetControlsDevice(IDevice idevice)  
        {
            // idevice itself must not be null, because every branch reads idevice.DeviceID before
            // any null-conditional access to Ident. The else-if chain stops at the first matching
            // model, so each model yields at most one instance.
            IControlsDevice cd = null;
            
            // Profitest-S / Seculife-S
            if (idevice.DeviceID == DeviceID.Seculife_SR)
            {
                cd = new ControlsSeculifeSR(true);
            }
             // Secutest S5
            else if (idevice.DeviceID == DeviceID.SecutestS5)
                {
                    cd = new ControlsSecutestS5(true);
                }
            // Profitest Master
            else if (idevice.DeviceID == DeviceID.Profitest_M)
            {
                // Both Profitest Master variants are given the device's order number. Both
                // branches tolerate a missing Ident.
                cd = new ControlsProfitestM(true, idevice?.Ident?.OrderNummer);
            }
            // Profitest204 Master
            else if (idevice.DeviceID == DeviceID.PROFITEST_204578M)
            {
                // Here a missing Ident also yields a null order number.
                cd = new ControlsProfitestM(true, idevice.Ident?.OrderNummer);
            }
            // Minitest Standard
            else if (idevice.DeviceID == DeviceID.Minitest_Pro)
            {
                cd = new ControlsMiniTestPro(true);
            }
            else if (idevice.DeviceID == DeviceID.Minitest_Master)
            {
                // Minitest_Master and Minitest_3P_Master share ControlsMinitestMaster, here and in
                // the model overload.
                cd = new ControlsMinitestMaster(true);
            }
            // Minitest Master
            else if (idevice.DeviceID == DeviceID.Minitest_3P_Master)
            {
                cd = new ControlsMinitestMaster(true);
            }
            else if (idevice.DeviceID == DeviceID.SecuStore)
            {
                cd = new ControlsSecuStore(true);
            }
            // Secutest PSI (its driver reports DeviceID.Secutest) / Secutest204
            else if (idevice.DeviceID == DeviceID.Secutest_PSI || idevice.DeviceID == DeviceID.Secutest || idevice.DeviceID == DeviceID.SECUTEST_204578)
            {
                // Three model IDs share ControlsSecutestPSI, so a check against one of them alone
                // will miss the other two.
                cd = new ControlsSecutestPSI(true);
            }
            else if (idevice.DeviceID == DeviceID.Metriso_G1000PLUS)
            {
                cd = new ControlsMetrisoG1000PLUS(true);
            }
            else if (idevice.DeviceID == DeviceID.Metriso_5000DPI)
            {
                cd = new ControlsMetriso5000DPI(true);
            }
            else if (idevice.DeviceID == DeviceID.METRISO_2000)
            {
                cd = new ControlsMetriso2000(true);
            }
            else if (idevice.DeviceID == DeviceID.Metriso_3000)
            {
                cd = new ControlsMetriso3000(true);
            }
            else if (idevice.DeviceID == DeviceID.Profitest_204)
            {
                cd = new ControlsProfitest204(true);
            }
            else if (idevice.DeviceID == DeviceID.Secustar_FM)
            {
                cd = new ControlsSecustarFM(true);
            }

            // Unlike the model overload, an unmapped model is only logged here, and the caller
            // receives null.
            if (cd == null)
            {
                ILog log = LogManager.GetLogger(typeof(ETCControlsDeviceHelper));
                log.ErrorFormat("cd=null for {0}", idevice.DeviceID);
            }
            
            return cd;
        }

        /// <summary>
        /// Picks the control set by model alone. Unmapped models and both Profitest Master variants
        /// throw, because those need an order number.
        /// </summary>
        public static IControlsDevice GetControlsDevice(DeviceID deviceId)
        {
            // Uses the same first-match chain as the device overload, but every constructor is
            // passed false instead of true.
            IControlsDevice cd = null;

            // Profitest-S / Seculife-S
            if (deviceId == DeviceID.Seculife_SR)
            {
                cd = new ControlsSeculifeSR(false);
            }
            // Secutest S5
            else if (deviceId == DeviceID.SecutestS5)
            {
                cd = new ControlsSecutestS5(false);
            }
            // Profitest204 Pro
            else if (deviceId == DeviceID.PROFITEST_204578PRO)
            {
                // Profitest204 Pro uses the Secutest PSI control set in this overload.
                cd = new ControlsSecutestPSI(false);
            }

            // Profitest204
            else if (deviceId == DeviceID.Profitest_204)
            {
                // Profitest_204 maps to ControlsProfitest204 in both lookups.
                cd = new ControlsProfitest204(false);
            }

            // Secutest204
            else if (deviceId == DeviceID.SECUTEST_204578)
            {
                // SECUTEST_204578 maps to ControlsSecutestPSI in both lookups. Here
                // PROFITEST_204578PRO shares that class as well.
                cd = new ControlsSecutestPSI(false);
            }
            // Profitest Master
            else if (deviceId == DeviceID.Profitest_M)
            {
                // Both Profitest Master variants stop here with an exception that points to the
                // order-number overload, so they never reach the null check below.
                throw new Exception("Use GetControlsDevice(Enums.DeviceID deviceId, string orderNo) instead");
            }
            // Profitest204 Master
            else if (deviceId == DeviceID.PROFITEST_204578M)
            {
                throw new Exception("Use GetControlsDevice(Enums.DeviceID deviceId, string orderNo) instead");
            }
            // Minitest Standard
            else if (deviceId == DeviceID.Minitest_Pro)
            {
                cd = new ControlsMiniTestPro(false);
            }
            // Minitest Master
            else if (deviceId == DeviceID.Minitest_Master)
            {
                cd = new ControlsMinitestMaster(false);
            }
            else if (deviceId == DeviceID.Minitest_3P_Master)
            {
                cd = new ControlsMinitestMaster(false);
            }
            else if (deviceId == DeviceID.SecuStore)
            {
                cd = new ControlsSecuStore(false);
            }
            // Secutest PSI
            else if (deviceId == DeviceID.Secutest_PSI || deviceId == DeviceID.Secutest)
            {
                cd = new ControlsSecutestPSI(false);
            }
            else if (deviceId == DeviceID.Metriso_G1000PLUS)
            {
                cd = new ControlsMetrisoG1000PLUS(false);
            }
            else if (deviceId == DeviceID.Metriso_5000DPI)
            {
                cd = new ControlsMetriso5000DPI(false);
            }
            else if (deviceId == DeviceID.METRISO_2000)
            {
                cd = new ControlsMetriso2000(false);
            }
            else if (deviceId == DeviceID.Metriso_3000)
            {
                cd = new ControlsMetriso3000(false);
            }
            else if (deviceId == DeviceID.METRISO_420 || deviceId == DeviceID.METRISO_5200)
            {
                // METRISO_420 and METRISO_5200 share ControlsProfitestPSI with Profitest_PSI. The
                // device overload maps none of these three, so for them it returns null.
                cd = new ControlsProfitestPSI(false);
            }
            else if (deviceId == DeviceID.Profitest_PSI)
            {
                cd = new ControlsProfitestPSI(false);
            }
            else if (deviceId == DeviceID.Secustar_FM)
            {
                cd = new ControlsSecustarFM(false);
            }

            // Any model not matched above falls through to here and is logged and then thrown, so
            // this overload never returns null.
            if (cd == null)
            {
                ILog log = LogManager.GetLogger(typeof(ETCControlsDeviceHelper));
                log.ErrorFormat("cd=null for {0}", deviceId);
                throw new Exception(String.Format("Cannot find control device for {0}", deviceId));
            }

            return cd;
        }

        /// <summary>
        /// Order-number overload; returns null for any model other than the two Profitest Master
        /// variants.
        /// </summary>
        public static IControlsDevice GetControlsDevice(DeviceID deviceId, string orderNo)
        {
            // Only Profitest_M and PROFITEST_204578M are matched. orderNo is handed to the
            // constructor as given, including null.
            IControlsDevice cd = null;

            // Profitest Master
            if (deviceId == DeviceID.Profitest_M)
            {
                cd = new ControlsProfitestM(false, orderNo);
            }
            // Profitest204 Master
            else if (deviceId == DeviceID.PROFITEST_204578M)
            {
                cd = new ControlsProfitestM(false, orderNo);
            }

            // Returns null for every other model, even ones the other overloads map. For example,
            // Seculife_SR returns null here.
            return cd;
        }
    }
}
