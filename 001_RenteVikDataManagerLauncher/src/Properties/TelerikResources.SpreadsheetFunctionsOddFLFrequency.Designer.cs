namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Spreadsheet_Functions_OddFL_FrequencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFL_FrequencyInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddFL_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFL_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddFL_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFL_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddFL_RedemptionInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFL_RedemptionInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddFL_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFL_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddFPrice_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFPrice_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddFYield_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFYield_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddLPrice_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddLPrice_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddLPrice_LastInterestInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddLPrice_LastInterestInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddLYield_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddLYield_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddLYield_LastInterestInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddLYield_LastInterestInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddPrice_YldInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddPrice_YldInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_OddYield_PrInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddYield_PrInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Or_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Or_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Or_LogicalInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Or_LogicalInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_PDuration_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_PDuration_FvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_PDuration_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_PDuration_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_PDuration_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_PDuration_PvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_PDuration_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_PDuration_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pi_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pi_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pmt_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pmt_FvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pmt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pmt_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pmt_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pmt_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pmt_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pmt_PvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pmt_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pmt_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pmt_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pmt_TypeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Power_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Power_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Power_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Power_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Power_PowerInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Power_PowerInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Ppmt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ppmt_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Ppmt_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ppmt_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Ppmt_PerInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ppmt_PerInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_BasisInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_FrequencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_FrequencyInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_RedemptionInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_RedemptionInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Price_YldInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Price_YldInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_PriceDisc_DiscountInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_PriceDisc_DiscountInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_PriceDisc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_PriceDisc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Product_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Product_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Product_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Product_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pv_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pv_FvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pv_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pv_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pv_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pv_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pv_PmtInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pv_PmtInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pv_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pv_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Pv_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Pv_TypeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Quotient_DenominatorInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Quotient_DenominatorInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Quotient_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Quotient_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Quotient_NumeratorInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Quotient_NumeratorInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Radians_AngleInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Radians_AngleInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Radians_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Radians_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_FvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_GuessInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_GuessInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_PmtInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_PmtInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_PvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rate_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rate_TypeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Received_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Received_BasisInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Received_DiscountInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Received_DiscountInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Received_InvestmentInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Received_InvestmentInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Received_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Received_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Received_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Received_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Received_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Received_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rept_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rept_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rept_NumberTimesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rept_NumberTimesInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rept_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rept_TextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Right_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Right_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Right_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Right_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Round_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Round_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Round_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Round_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Round_NumDigitsInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Round_NumDigitsInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_RoundDown_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_RoundDown_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_RoundDown_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_RoundDown_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_RoundUp_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_RoundUp_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_RoundUp_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_RoundUp_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_RoundUpDown_NumDigitsInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_RoundUpDown_NumDigitsInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rri_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rri_FvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rri_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rri_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rri_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rri_NperInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Rri_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Rri_PvInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Search_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Search_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sec_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sec_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sec_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sec_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sech_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sech_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sech_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sech_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Second_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Second_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Second_SerialNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Second_SerialNumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sign_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sign_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sign_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sign_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sin_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sin_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sin_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sinh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sinh_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sinh_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sinh_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sln_CostInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sln_CostInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sln_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sln_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sln_LifeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sln_LifeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sln_SalvageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sln_SalvageInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sqrt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sqrt_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sqrt_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sqrt_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SqrtPi_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SqrtPi_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SqrtPi_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SqrtPi_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Stdev_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Stdev_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Stdev_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Stdev_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_StdevA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_StdevA_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_StdevA_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_StdevA_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_StdevP_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_StdevP_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_StdevP_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_StdevP_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_StdevPA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_StdevPA_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_StdevPA_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_StdevPA_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sum_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sum_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Sum_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Sum_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SumIf_Criteria {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SumIf_Criteria", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SumIf_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SumIf_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SumIf_Range {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SumIf_Range", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SumIf_SumRange {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SumIf_SumRange", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SumSq_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SumSq_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_SumSq_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_SumSq_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Syd_CostInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Syd_CostInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Syd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Syd_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Syd_LifeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Syd_LifeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Syd_PerInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Syd_PerInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Syd_SalvageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Syd_SalvageInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Tan_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Tan_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Tan_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Tan_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Tanh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Tanh_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Tanh_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Tanh_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBill_DiscountInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBill_DiscountInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBill_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBill_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBill_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBill_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBillEq_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBillEq_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBillPrice_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBillPrice_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBillYield_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBillYield_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TBillYield_PrInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TBillYield_PrInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Time_HourInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Time_HourInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Time_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Time_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Time_MinuteInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Time_MinuteInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Time_SecondInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Time_SecondInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TimeValue_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TimeValue_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_TimeValue_TimeTextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_TimeValue_TimeTextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Today_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Today_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Trim_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Trim_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Trim_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Trim_TextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_True_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_True_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Trunc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Trunc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Trunc_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Trunc_NumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Trunc_NumDigitsInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Trunc_NumDigitsInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Type_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Type_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Type_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Type_ValueInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Upper_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Upper_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Upper_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Upper_TextInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_CostInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_CostInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_EndPeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_EndPeriodInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_FactorInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_FactorInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_LifeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_LifeInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_NoSwitchInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_NoSwitchInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_SalvageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_SalvageInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Vdb_StartPeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Vdb_StartPeriodInfo", resourceCulture);
            }
        }
    }
}
