using System.Collections;
using QuariRo.Contracts.Enums;

namespace QuariRo.Common.Localization
{
    /// <summary>
    /// Language settings of an installed program: the test devices whose language it can set.
    /// LanguageDevice lists these in its selection; its display names join the Profitest M,
    /// Secutest S5 and Metriso families.
    /// </summary>
    public class LanguageSettings
    {
        private InstallationRegID mySoftwareID;
        private ArrayList myVisibleDeviceAL;

        public LanguageSettings(InstallationRegID softwareID)
        {
            mySoftwareID = softwareID;
            myVisibleDeviceAL = new ArrayList();

            if (softwareID == InstallationRegID.LANGUAGEDEVICE)
            {
                myVisibleDeviceAL.Add(DeviceID.Profitest_M);
                myVisibleDeviceAL.Add(DeviceID.SecutestS5);
                myVisibleDeviceAL.Add(DeviceID.Metriso_5000DPI);
                myVisibleDeviceAL.Add(DeviceID.Metriso_G1000PLUS);
            }
        }

        /// <summary>
        /// The devices (DeviceID) shown for this program; empty for a program without a device list.
        /// </summary>
        public ArrayList VisibleDeviceAL
        {
            get { return myVisibleDeviceAL; }
        }
    }
}
