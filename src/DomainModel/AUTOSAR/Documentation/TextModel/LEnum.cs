namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// The languages of language specific text (attribute L): the ISO 639-1 codes and FOR-ALL.
    /// </summary>
    public enum LEnum
    {
        /// <summary>
        /// FOR-ALL: the text is valid for all languages.
        /// </summary>
        _DASH,

        /// <summary>
        /// Language AA.
        /// </summary>
        AA,

        /// <summary>
        /// Language AB.
        /// </summary>
        AB,

        /// <summary>
        /// Language AF.
        /// </summary>
        AF,

        /// <summary>
        /// Language AM.
        /// </summary>
        AM,

        /// <summary>
        /// Language AR.
        /// </summary>
        AR,

        /// <summary>
        /// Language AS.
        /// </summary>
        AS,

        /// <summary>
        /// Language AY.
        /// </summary>
        AY,

        /// <summary>
        /// Language AZ.
        /// </summary>
        AZ,

        /// <summary>
        /// Language BA.
        /// </summary>
        BA,

        /// <summary>
        /// Language BE.
        /// </summary>
        BE,

        /// <summary>
        /// Language BG.
        /// </summary>
        BG,

        /// <summary>
        /// Language BH.
        /// </summary>
        BH,

        /// <summary>
        /// Language BI.
        /// </summary>
        BI,

        /// <summary>
        /// Language BN.
        /// </summary>
        BN,

        /// <summary>
        /// Language BO.
        /// </summary>
        BO,

        /// <summary>
        /// Language BR.
        /// </summary>
        BR,

        /// <summary>
        /// Language CA.
        /// </summary>
        CA,

        /// <summary>
        /// Language CO.
        /// </summary>
        CO,

        /// <summary>
        /// Language CS.
        /// </summary>
        CS,

        /// <summary>
        /// Language CY.
        /// </summary>
        CY,

        /// <summary>
        /// Language DA.
        /// </summary>
        DA,

        /// <summary>
        /// Language DE.
        /// </summary>
        DE,

        /// <summary>
        /// Language DZ.
        /// </summary>
        DZ,

        /// <summary>
        /// Language EL.
        /// </summary>
        EL,

        /// <summary>
        /// Language EN.
        /// </summary>
        EN,

        /// <summary>
        /// Language EO.
        /// </summary>
        EO,

        /// <summary>
        /// Language ES.
        /// </summary>
        ES,

        /// <summary>
        /// Language ET.
        /// </summary>
        ET,

        /// <summary>
        /// Language EU.
        /// </summary>
        EU,

        /// <summary>
        /// Language FA.
        /// </summary>
        FA,

        /// <summary>
        /// Language FI.
        /// </summary>
        FI,

        /// <summary>
        /// Language FJ.
        /// </summary>
        FJ,

        /// <summary>
        /// Language FO.
        /// </summary>
        FO,

        /// <summary>
        /// Language FR.
        /// </summary>
        FR,

        /// <summary>
        /// Language FY.
        /// </summary>
        FY,

        /// <summary>
        /// Language GA.
        /// </summary>
        GA,

        /// <summary>
        /// Language GD.
        /// </summary>
        GD,

        /// <summary>
        /// Language GL.
        /// </summary>
        GL,

        /// <summary>
        /// Language GN.
        /// </summary>
        GN,

        /// <summary>
        /// Language GU.
        /// </summary>
        GU,

        /// <summary>
        /// Language HA.
        /// </summary>
        HA,

        /// <summary>
        /// Language HI.
        /// </summary>
        HI,

        /// <summary>
        /// Language HR.
        /// </summary>
        HR,

        /// <summary>
        /// Language HU.
        /// </summary>
        HU,

        /// <summary>
        /// Language HY.
        /// </summary>
        HY,

        /// <summary>
        /// Language IA.
        /// </summary>
        IA,

        /// <summary>
        /// Language IE.
        /// </summary>
        IE,

        /// <summary>
        /// Language IK.
        /// </summary>
        IK,

        /// <summary>
        /// Language IN.
        /// </summary>
        IN,

        /// <summary>
        /// Language IS.
        /// </summary>
        IS,

        /// <summary>
        /// Language IT.
        /// </summary>
        IT,

        /// <summary>
        /// Language IW.
        /// </summary>
        IW,

        /// <summary>
        /// Language JA.
        /// </summary>
        JA,

        /// <summary>
        /// Language JI.
        /// </summary>
        JI,

        /// <summary>
        /// Language JW.
        /// </summary>
        JW,

        /// <summary>
        /// Language KA.
        /// </summary>
        KA,

        /// <summary>
        /// Language KK.
        /// </summary>
        KK,

        /// <summary>
        /// Language KL.
        /// </summary>
        KL,

        /// <summary>
        /// Language KM.
        /// </summary>
        KM,

        /// <summary>
        /// Language KN.
        /// </summary>
        KN,

        /// <summary>
        /// Language KO.
        /// </summary>
        KO,

        /// <summary>
        /// Language KS.
        /// </summary>
        KS,

        /// <summary>
        /// Language KU.
        /// </summary>
        KU,

        /// <summary>
        /// Language KY.
        /// </summary>
        KY,

        /// <summary>
        /// Language LA.
        /// </summary>
        LA,

        /// <summary>
        /// Language LN.
        /// </summary>
        LN,

        /// <summary>
        /// Language LO.
        /// </summary>
        LO,

        /// <summary>
        /// Language LT.
        /// </summary>
        LT,

        /// <summary>
        /// Language LV.
        /// </summary>
        LV,

        /// <summary>
        /// Language MG.
        /// </summary>
        MG,

        /// <summary>
        /// Language MI.
        /// </summary>
        MI,

        /// <summary>
        /// Language MK.
        /// </summary>
        MK,

        /// <summary>
        /// Language ML.
        /// </summary>
        ML,

        /// <summary>
        /// Language MN.
        /// </summary>
        MN,

        /// <summary>
        /// Language MO.
        /// </summary>
        MO,

        /// <summary>
        /// Language MR.
        /// </summary>
        MR,

        /// <summary>
        /// Language MS.
        /// </summary>
        MS,

        /// <summary>
        /// Language MT.
        /// </summary>
        MT,

        /// <summary>
        /// Language MY.
        /// </summary>
        MY,

        /// <summary>
        /// Language NA.
        /// </summary>
        NA,

        /// <summary>
        /// Language NE.
        /// </summary>
        NE,

        /// <summary>
        /// Language NL.
        /// </summary>
        NL,

        /// <summary>
        /// Language NO.
        /// </summary>
        NO,

        /// <summary>
        /// Language OC.
        /// </summary>
        OC,

        /// <summary>
        /// Language OM.
        /// </summary>
        OM,

        /// <summary>
        /// Language OR.
        /// </summary>
        OR,

        /// <summary>
        /// Language PA.
        /// </summary>
        PA,

        /// <summary>
        /// Language PL.
        /// </summary>
        PL,

        /// <summary>
        /// Language PS.
        /// </summary>
        PS,

        /// <summary>
        /// Language PT.
        /// </summary>
        PT,

        /// <summary>
        /// Language QU.
        /// </summary>
        QU,

        /// <summary>
        /// Language RM.
        /// </summary>
        RM,

        /// <summary>
        /// Language RN.
        /// </summary>
        RN,

        /// <summary>
        /// Language RO.
        /// </summary>
        RO,

        /// <summary>
        /// Language RU.
        /// </summary>
        RU,

        /// <summary>
        /// Language RW.
        /// </summary>
        RW,

        /// <summary>
        /// Language SA.
        /// </summary>
        SA,

        /// <summary>
        /// Language SD.
        /// </summary>
        SD,

        /// <summary>
        /// Language SG.
        /// </summary>
        SG,

        /// <summary>
        /// Language SH.
        /// </summary>
        SH,

        /// <summary>
        /// Language SI.
        /// </summary>
        SI,

        /// <summary>
        /// Language SK.
        /// </summary>
        SK,

        /// <summary>
        /// Language SL.
        /// </summary>
        SL,

        /// <summary>
        /// Language SM.
        /// </summary>
        SM,

        /// <summary>
        /// Language SN.
        /// </summary>
        SN,

        /// <summary>
        /// Language SO.
        /// </summary>
        SO,

        /// <summary>
        /// Language SQ.
        /// </summary>
        SQ,

        /// <summary>
        /// Language SR.
        /// </summary>
        SR,

        /// <summary>
        /// Language SS.
        /// </summary>
        SS,

        /// <summary>
        /// Language ST.
        /// </summary>
        ST,

        /// <summary>
        /// Language SU.
        /// </summary>
        SU,

        /// <summary>
        /// Language SV.
        /// </summary>
        SV,

        /// <summary>
        /// Language SW.
        /// </summary>
        SW,

        /// <summary>
        /// Language TA.
        /// </summary>
        TA,

        /// <summary>
        /// Language TE.
        /// </summary>
        TE,

        /// <summary>
        /// Language TG.
        /// </summary>
        TG,

        /// <summary>
        /// Language TH.
        /// </summary>
        TH,

        /// <summary>
        /// Language TI.
        /// </summary>
        TI,

        /// <summary>
        /// Language TK.
        /// </summary>
        TK,

        /// <summary>
        /// Language TL.
        /// </summary>
        TL,

        /// <summary>
        /// Language TN.
        /// </summary>
        TN,

        /// <summary>
        /// Language TO.
        /// </summary>
        TO,

        /// <summary>
        /// Language TR.
        /// </summary>
        TR,

        /// <summary>
        /// Language TS.
        /// </summary>
        TS,

        /// <summary>
        /// Language TT.
        /// </summary>
        TT,

        /// <summary>
        /// Language TW.
        /// </summary>
        TW,

        /// <summary>
        /// Language UK.
        /// </summary>
        UK,

        /// <summary>
        /// Language UR.
        /// </summary>
        UR,

        /// <summary>
        /// Language UZ.
        /// </summary>
        UZ,

        /// <summary>
        /// Language VI.
        /// </summary>
        VI,

        /// <summary>
        /// Language VO.
        /// </summary>
        VO,

        /// <summary>
        /// Language WO.
        /// </summary>
        WO,

        /// <summary>
        /// Language XH.
        /// </summary>
        XH,

        /// <summary>
        /// Language YO.
        /// </summary>
        YO,

        /// <summary>
        /// Language ZH.
        /// </summary>
        ZH,

        /// <summary>
        /// Language ZU.
        /// </summary>
        ZU,
    }
}
