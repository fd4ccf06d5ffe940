using QuariRo.Contracts.Enums;

namespace QuariRo.Datalogic
{
    /// <summary>
    /// The measurement types of the Profitest Master under the names the export of
    /// ProtLogicEngine uses, as the MessartID codes stored with each Messung. A name for which
    /// MessartID has no member gets a code of its own that no member has, so a measurement of no
    /// known type (NO_MEASUREMENT_ID) takes none of their branches.
    /// </summary>
    internal static class Messarten
    {
        public const MessartID Izange = MessartID.PTM_I_ZANGE;
        public const MessartID IDN = MessartID.PTM_IDN;
        public const MessartID NetzinnenwiderstandDiffStromX = MessartID.PTM_IDN_ta;
        public const MessartID NetzinnenwiderstandDiffStromZ = MessartID.PTM_IDN_UIDN;
        public const MessartID IF = MessartID.PTM_IF;
        public const MessartID IF_Ipeak = MessartID.PTM_IF_ID;
        public const MessartID IF_t = MessartID.PTM_IF_UIDN;
        public const MessartID RE = MessartID.PTM_RE;
        public const MessartID ReIso = MessartID.PTM_REISO;
        public const MessartID RISO = MessartID.PTM_RISO;
        public const MessartID RISO_R = (MessartID)(-1);
        public const MessartID RLO = MessartID.PTM_RLO;
        public const MessartID RPE = MessartID.RPE_Measurement;
        public const MessartID Uhold = MessartID.PTM_U;
        public const MessartID ZLN = MessartID.PTM_ZLN;
        public const MessartID ZLN_dU = MessartID.PTM_ZLN_dU;
        public const MessartID ZLN_I = MessartID.PTM_ZLN_IK;
        public const MessartID ZSP_ZK = MessartID.PTM_ZLPE;
        public const MessartID ZST = MessartID.PTM_ZST;
        public const MessartID Zaehler = MessartID.PTM_ZAEHLER;
    }

    /// <summary>
    /// The measurement types of the Secutest PSI under the names its export uses, as MessartID
    /// codes. A name for which MessartID has no member gets a code of its own that no member has.
    /// </summary>
    internal static class MessartenNEI
    {
        public const MessartID PSI_SpeicherWiderstand = MessartID.PSI_ST_DI;
        public const MessartID PSI_SL_WiderstandMethod = MessartID.PSI_ST_DRSL;
        public const MessartID PSI_SL_WiderstandOffset = MessartID.PSI_ST_RSL;
        public const MessartID PSI_IsolationsWiderstandMethod_3 = MessartID.PSI_ST_RISO;
        public const MessartID PSI_EA = MessartID.PSI_ST_EA;
        public const MessartID PSI_EASFC = MessartID.PSI_ST_EA_SFC;
        public const MessartID PSI_EGAWiderstand = MessartID.PSI_ST_EGA;
        public const MessartID PSI_EPAWiderstand = MessartID.PSI_ST_EPA;
        public const MessartID PSI_NAWT = MessartID.PSI_ST_NAWT;
        public const MessartID PSI_Leistung = MessartID.PSI_PowerPhase;
        public const MessartID PSI_GHA = MessartID.PSI_ST_GHA;
        public const MessartID PSI_GEA = MessartID.PSI_ST_GEA;
        public const MessartID PSI_BS = MessartID.PSI_ST_BS;
        public const MessartID PSI_ABI240 = MessartID.PSI_ST_ABI240;
        public const MessartID PSI_ABI9 = MessartID.PSI_ST_ABI9;
        public const MessartID PSI_GASFC = MessartID.PSI_ST_GA_SFC;
        public const MessartID PSI_KOAC = MessartID.PSI_ST_PA_AC;
        public const MessartID PSI_GKOAC = (MessartID)(-2);
        public const MessartID PSI_KODC = MessartID.PSI_ST_PA_DC;
        public const MessartID PSI_KOACSFC = MessartID.PSI_ST_PA_SFC_AC;
        public const MessartID PSI_KODCSFC = MessartID.PSI_ST_PA_SFC_DC;
        public const MessartID PSI_PGAC = MessartID.PSI_ST_PH_AC;
        public const MessartID PSI_PGDC = MessartID.PSI_ST_PH_DC;
        public const MessartID PSI_PGACSFC = MessartID.PSI_ST_PH_SFC_AC;
        public const MessartID PSI_PGDCSFC = MessartID.PSI_ST_PH_SFC_DC;
        public const MessartID PSI_PSPG = MessartID.PSI_ST_PSPG;
        public const MessartID PSI_SpannungsPruefung = MessartID.PSI_UAC;
    }

    /// <summary>
    /// The measurement types of the Seculife SR and the Minitest under the names their exports
    /// use, as MessartID codes.
    /// </summary>
    internal static class Measurements
    {
        public const MessartID RPE = MessartID.SLSR_RPE;
        public const MessartID Rins = MessartID.SLSR_RINS;
        public const MessartID IE = MessartID.SLSR_IE;
        public const MessartID IT = MessartID.SLSR_IT;
        public const MessartID IpAc = MessartID.SLSR_IP_AC;
        public const MessartID IpDc = MessartID.SLSR_IP_DC;
        public const MessartID Iap = MessartID.SLSR_IAP;
        public const MessartID FunctionTest = MessartID.SLSR_FUNCTEST;
        public const MessartID RSLDose = MessartID.MT_RSLD;
        public const MessartID RSLFest = MessartID.MT_RSLF;
        public const MessartID RSIsoLeakage = MessartID.MT_RISO;
        public const MessartID Differential = MessartID.MT_IDIF;
        public const MessartID Touch = MessartID.MT_IBER;
    }

    /// <summary>
    /// The measurement types of the Metriso 3000 as its protocol reads them: the P3xx codes, and
    /// the continuity and insulation tests under the code the protocol gives them (P302, P303).
    /// </summary>
    internal enum ParameterType
    {
        P300 = 300,
        P301 = 301,
        P302 = 302,
        Durchgangspruefung = P302,
        Basisisolation = 303,
        PE_PA = Basisisolation,
        P305 = 305
    }
}
