namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Spreadsheet_Functions_CoupDaysNc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CoupDaysNc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_CoupNcd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CoupNcd_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_CoupNum_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CoupNum_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_CoupPcd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CoupPcd_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Csc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Csc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Csc_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Csc_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Csch_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Csch_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Csch_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Csch_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Cum_EndPeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cum_EndPeriodInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Cum_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cum_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Cum_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cum_PvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Cum_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cum_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Cum_StartPeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cum_StartPeriodInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Cum_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cum_TypeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_CumIPmt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CumIPmt_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_CumPrinc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CumPrinc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Date_DayInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Date_DayInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Date_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Date_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Date_MonthInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Date_MonthInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Date_YearInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Date_YearInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Datevalue_DateTextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Datevalue_DateTextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_DateValue_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_DateValue_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Day_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Day_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Day_SerialNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Day_SerialNumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Days_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Days_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Days_StartEndDateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Days_StartEndDateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Db_CostInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Db_CostInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Db_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Db_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Db_LifeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Db_LifeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Db_MonthInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Db_MonthInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Db_PeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Db_PeriodInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Db_SalvageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Db_SalvageInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Bin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Bin_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Bin_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Bin_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Bin_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Bin_PlacesInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Hex_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Hex_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Hex_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Hex_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Hex_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Hex_PlacesInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Oct_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Oct_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Oct_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Oct_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dec2Oct_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dec2Oct_PlacesInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Degrees_AngleInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Degrees_AngleInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Degrees_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Degrees_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Delta_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Delta_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Delta_Number1Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Delta_Number1Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Delta_Number2Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Delta_Number2Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Disc_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Disc_BasisInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Disc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Disc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Disc_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Disc_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Disc_PrInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Disc_PrInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Disc_RedemptionInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Disc_RedemptionInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Disc_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Disc_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Dollar_FractionInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Dollar_FractionInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_DollarDe_FractionalDollarInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_DollarDe_FractionalDollarInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_DollarDe_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_DollarDe_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_DollarFr_DecimalDollarInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_DollarFr_DecimalDollarInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_DollarFr_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_DollarFr_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_BasisInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_CouponInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_CouponInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_FrequencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_FrequencyInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Duration_YldInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Duration_YldInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Effect_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Effect_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Effect_NominalRateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Effect_NominalRateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Effect_NperyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Effect_NperyInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Erf_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Erf_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Erf_LowerLimitInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Erf_LowerLimitInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Erf_UpperLimitInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Erf_UpperLimitInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErfC_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErfC_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErfC_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErfC_XInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErfCPrecise_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErfCPrecise_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErfCPrecise_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErfCPrecise_XInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErfPrecise_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErfPrecise_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErfPrecise_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErfPrecise_XInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErrorType_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErrorType_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ErrorType_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ErrorType_ValueInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Even_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Even_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Even_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Even_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Exact_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Exact_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Exact_Text1Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Exact_Text1Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Exact_Text2Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Exact_Text2Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Exp_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Exp_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Exp_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Exp_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fact_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fact_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fact_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fact_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Factdouble_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Factdouble_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Factdouble_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Factdouble_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_False_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_False_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Find_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Find_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_FindSearch_FindTextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_FindSearch_FindTextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_FindSearch_StartNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_FindSearch_StartNumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_FindSearch_WithinTextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_FindSearch_WithinTextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Floor_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Floor_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Floor_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Floor_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Floor_SignificanceInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Floor_SignificanceInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_FloorMath_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_FloorMath_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_FloorMath_ModeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_FloorMath_ModeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_FloorPrecise_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_FloorPrecise_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fv_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fv_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fv_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fv_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fv_PmtInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fv_PmtInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fv_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fv_PvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fv_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fv_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Fv_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Fv_TypeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Gcd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Gcd_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Gcd_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Gcd_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_GEStep_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_GEStep_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_GEStep_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_GEStep_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_GEStep_StepInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_GEStep_StepInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Bin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Bin_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Bin_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Bin_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Bin_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Bin_PlacesInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Dec_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Dec_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Dec_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Dec_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Oct_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Oct_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Oct_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Oct_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hex2Oct_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hex2Oct_PlacesInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_HLookup_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_HLookup_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_HLookup_LookupValue {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_HLookup_LookupValue", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_HLookup_RangeLookup {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_HLookup_RangeLookup", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_HLookup_RowIndexNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_HLookup_RowIndexNum", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hour_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hour_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hour_SerialNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hour_SerialNumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hyperlink_FriendlyNameInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hyperlink_FriendlyNameInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hyperlink_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hyperlink_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Hyperlink_LinkLocationInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Hyperlink_LinkLocationInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_If_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_If_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_If_LogicalTestInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_If_LogicalTestInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_If_ValueIfFalseInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_If_ValueIfFalseInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_If_ValueIfTrueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_If_ValueIfTrueInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImAbs_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImAbs_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImAbs_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImAbs_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Imaginary_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Imaginary_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Imaginary_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Imaginary_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImArgument_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImArgument_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImArgument_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImArgument_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImConjugate_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImConjugate_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImConjugate_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImConjugate_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCos_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCos_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCos_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCos_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCosh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCosh_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCosh_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCosh_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCot_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCot_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCot_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCot_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCsc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCsc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCsc_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCsc_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCsch_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCsch_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImCsch_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImCsch_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImDiv_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImDiv_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImDiv_Inumber1Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImDiv_Inumber1Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImDiv_Inumber2Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImDiv_Inumber2Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImExp_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImExp_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImExp_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImExp_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImLn_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImLn_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImLn_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImLn_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImLog10_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImLog10_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImLog10_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImLog10_InumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_ImLog2_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImLog2_Info", resourceCulture);
            }
        }
    }
}
