namespace QuariRo.Dataobjects
{
    /// <summary>
    /// The measurement types (MessartID codes) of the Profitest 204, as the export of
    /// ProtLogicEngine reads them.
    /// </summary>
    public enum Profitest204MessartID
    {
        Determin_ID = 3221,
        RINS_ID = 3222,
        IAB_ID = 3223,
        U_ID = 3224,
        HV_ID = 3225
    }

    /// <summary>
    /// The measured quantities (VariableID codes) of the Profitest 204; each name ends in its code.
    /// </summary>
    public enum Profitest204VariableID
    {
        V001_Determin_ID_PROFITEST_204_RPE_3221 = 3221,
        V002_NewDeterminIDReached_PROFITEST_204_RPE_3222 = 3222,
        V003_Riso_RINS_3223 = 3223,
        V005_RPEMessdauer_tH_RPE_3229 = 3229,
        V007_IAB_Test_IAB_3225 = 3225,
        V008_ISIM_uSch_ISIM_uSch_3226 = 3226,
        V009_Uiso_Test_UISO_3227 = 3227,
        V010_USch_Test_USch_3228 = 3228,
        V011_ACHVTest_ACHVsp_3230 = 3230,
        V012_ACHVTest_ACHVTestStrom_3231 = 3231,
        V013_ACHVTest_ACHVsp_3232 = 3232,
        V014_AnstiegUph_AnstiegUph_3233 = 3233
    }
}
