/*
 * Maps a DeviceID value to a new instance of the matching Testdevice class by comparing the ID
 * against each listed value in turn. Two branches accept two IDs each, and an ID with no branch
 * yields null, so callers must handle a null result. Each call constructs a fresh object; nothing
 * is cached or shared between calls.
 */
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Enums;
using QuariRo.Device;
using QuariRo.Device.Metriso;
using QuariRo.Device.Minitest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Seculife;
using QuariRo.Device.Secustore;
using QuariRo.Device.Secutest;

namespace QuariRo.ETC
{
    internal class DeviceId2TestDeviceAdapter
    {
        /// <summary>
        /// The first matching comparison returns. Since each DeviceID appears in only one branch,
        /// reordering the branches would not change any result. The ProfitestMaster_204Beginn
        /// branch passes false to the Profitest_Master constructor.
        /// </summary>
        public static Testdevice GetByDeviceId(DeviceID dev)
        {
            if (dev == DeviceID.ProfitestMaster_204Beginn) { return new Profitest_Master(false); }
            else if (dev == DeviceID.METRISO_2000) { return new Metriso2000(); }
            else if (dev == DeviceID.Metriso_3000) { return new Metriso_3000(); }
            else if (dev == DeviceID.Metriso_G1000PLUS) { return new Metriso_G1000PLUS(); }
            else if (dev == DeviceID.Metriso_5000DPI) { return new Metriso5000DPI(); }
            else if (dev == DeviceID.Profitest_204) { return new Profitest_204(); }                                                       // 41
            else if (dev == DeviceID.Profitest_PSI_Master_204_ENTW || dev == DeviceID.Profitest_PSI_Master_204) { return new ProfitestPSI(); }  // 35 42
            else if (dev == DeviceID.SecutestSE_Sporty || dev == DeviceID.Seculife_SR_CombiCOM) { return new SeculifeSR(); }                   //  3 44
            else if (dev == DeviceID.SecuStore) { return new Secustore(); }

            else if (dev == DeviceID.SecutestSE_MasterENTW) { return new QuariRo.Device.Secutest.Secutest(); } // 38
            else if (dev == DeviceID.Secutest_PSI) { return new SecutestPSI(); }

            else if (dev == DeviceID.Minitest_3P_Master) { return new Minitest_3P_Master(); }
            else if (dev == DeviceID.Minitest_Master) { return new Minitest_Master(); }
            else if (dev == DeviceID.Minitest_Pro) { return new Minitest_Pro(); }

            else if (dev == DeviceID.SecutestS5)
            {
                return new SecutestS5();
            }

            // Reached for every DeviceID not listed above, including values outside the enum's
            // named members.
            return null;
        }
    }
}
