namespace QuariRo.FirmwareBuilder
{
    public static class FirmwareInformationFactory
    {
        public static EnvironmentReadout CreateEnvironmentReadout()
        {
            return new EnvironmentReadout();
        }

        public static FirmwareUpdater CreateFirmwareUpdater()
        {
            return new FirmwareUpdater();
        }

        public static Print CreatePrint()
        {
            return new Print();
        }
    }
}
