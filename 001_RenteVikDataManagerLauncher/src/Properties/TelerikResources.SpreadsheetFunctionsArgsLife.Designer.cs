namespace RenteVik.DataManager.Launcher.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TelerikResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Life.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Life {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Life", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link_location.
        /// </summary>
        public static string Spreadsheet_Functions_Args_LinkLocation {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LinkLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Logical {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Logical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical_test.
        /// </summary>
        public static string Spreadsheet_Functions_Args_LogicalTest {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LogicalTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lookup_array.
        /// </summary>
        public static string Spreadsheet_Functions_Args_LookupArray {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LookupArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lookup_value.
        /// </summary>
        public static string Spreadsheet_Functions_Args_LookupValue {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LookupValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lookup_vector.
        /// </summary>
        public static string Spreadsheet_Functions_Args_LookupVector {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LookupVector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower_limit.
        /// </summary>
        public static string Spreadsheet_Functions_Args_LowerLimit {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LowerLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match_type.
        /// </summary>
        public static string Spreadsheet_Functions_Args_MatchType {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_MatchType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Maturity {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Maturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minute.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Minute {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Mode {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Month {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Multiple {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Multiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to n.
        /// </summary>
        public static string Spreadsheet_Functions_Args_N {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_N", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nominal_rate.
        /// </summary>
        public static string Spreadsheet_Functions_Args_NominalRate {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_NominalRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No_switch.
        /// </summary>
        public static string Spreadsheet_Functions_Args_NoSwitch {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_NoSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nper.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Nper {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Nper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Npery.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Npery {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Npery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Number {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number1.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Number1 {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Number1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number2.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Number2 {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Number2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number_chosen.
        /// </summary>
        public static string Spreadsheet_Functions_Args_NumberChosen {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_NumberChosen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number_times.
        /// </summary>
        public static string Spreadsheet_Functions_Args_NumberTimes {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_NumberTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num_chars.
        /// </summary>
        public static string Spreadsheet_Functions_Args_NumChars {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_NumChars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Num_digits.
        /// </summary>
        public static string Spreadsheet_Functions_Args_NumDigits {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_NumDigits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numerator.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Numerator {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Numerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Par.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Par {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Par", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Per.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Per {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Per", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Period {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Places.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Places {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Places", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pmt.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Pmt {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Pmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Power {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Power", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pr.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Pr {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Pr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pv.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Pv {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Pv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Range {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range_lookup.
        /// </summary>
        public static string Spreadsheet_Functions_Args_RangeLookup {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_RangeLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Rate {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Real_num.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Real_num {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Real_num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redemption.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Redemption {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Redemption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Reference {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Reference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ref_text.
        /// </summary>
        public static string Spreadsheet_Functions_Args_RefText {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_RefText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Result_vector.
        /// </summary>
        public static string Spreadsheet_Functions_Args_ResultVector {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_ResultVector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row_index_num.
        /// </summary>
        public static string Spreadsheet_Functions_Args_RowIndexNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_RowIndexNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row_num.
        /// </summary>
        public static string Spreadsheet_Functions_Args_RowNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_RowNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salvage.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Salvage {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Salvage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Second {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial_number.
        /// </summary>
        public static string Spreadsheet_Functions_Args_SerialNumber {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settlement.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Settlement {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Settlement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift_amount.
        /// </summary>
        public static string Spreadsheet_Functions_Args_ShiftAmount {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_ShiftAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Significance.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Significance {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Significance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_date.
        /// </summary>
        public static string Spreadsheet_Functions_Args_StartDate {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_num.
        /// </summary>
        public static string Spreadsheet_Functions_Args_StartNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_StartNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_number.
        /// </summary>
        public static string Spreadsheet_Functions_Args_StartNumber {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_StartNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start_period.
        /// </summary>
        public static string Spreadsheet_Functions_Args_StartPeriod {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_StartPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Step {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Suffix {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum_range.
        /// </summary>
        public static string Spreadsheet_Functions_Args_SumRange {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_SumRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table_array.
        /// </summary>
        public static string Spreadsheet_Functions_Args_TableArray {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_TableArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Text {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time_text.
        /// </summary>
        public static string Spreadsheet_Functions_Args_TimeText {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_TimeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To_unit.
        /// </summary>
        public static string Spreadsheet_Functions_Args_To_unit {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_To_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper_limit.
        /// </summary>
        public static string Spreadsheet_Functions_Args_UpperLimit {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_UpperLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Value {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value1.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Value1 {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Value1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value2.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Value2 {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value_if_false.
        /// </summary>
        public static string Spreadsheet_Functions_Args_ValueIfFalse {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_ValueIfFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value_if_true.
        /// </summary>
        public static string Spreadsheet_Functions_Args_ValueIfTrue {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_ValueIfTrue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Within_text.
        /// </summary>
        public static string Spreadsheet_Functions_Args_WithinText {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_WithinText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X.
        /// </summary>
        public static string Spreadsheet_Functions_Args_X {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X_num.
        /// </summary>
        public static string Spreadsheet_Functions_Args_XNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_XNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Year {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yld.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Yld {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Yld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y_num.
        /// </summary>
        public static string Spreadsheet_Functions_Args_YNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_YNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the arcsine of a number in radians, in the range -pi/2 to pi /2. The arcsine is the angle whose sine is Number. If you want to convert the result from radians to degrees, multiply it by 180/PI().
        /// </summary>
        public static string Spreadsheet_Functions_Asin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Asin_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The sine of the angle you want and it must be from -1 to 1.
        /// </summary>
        public static string Spreadsheet_Functions_Asin_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Asin_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the inverse hyperbolic sine of a number. The inverse hyperbolic sine is the value whose hyperbolic sine is number, so ASINH(SINH(number)) equals number.
        /// </summary>
        public static string Spreadsheet_Functions_Asinh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Asinh_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any real number.
        /// </summary>
        public static string Spreadsheet_Functions_Asinh_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Asinh_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the arctangent of a number in radians, in the range -pi/2 to pi/2.
        /// </summary>
        public static string Spreadsheet_Functions_Atan_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atan_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The tangent of the angle you want.
        /// </summary>
        public static string Spreadsheet_Functions_Atan_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atan_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the arctangent, or inverse tangent, of the specified x and y coordinates. The arctangent is the angle from the x-axis to a line containing the origin (0, 0) and a point with coordinates (x_num, y_num). The angle is given in radians between -pi and pi, excluding -pi.
        /// </summary>
        public static string Spreadsheet_Functions_Atan2_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atan2_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The x-coordinate of the point.
        /// </summary>
        public static string Spreadsheet_Functions_Atan2_XNumInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atan2_XNumInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The y-coordinate of the point.
        /// </summary>
        public static string Spreadsheet_Functions_Atan2_YNumInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atan2_YNumInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the inverse hyperbolic tangent of a number.
        /// </summary>
        public static string Spreadsheet_Functions_Atanh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atanh_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A number between -1 and 1 (excluding -1 and 1).
        /// </summary>
        public static string Spreadsheet_Functions_Atanh_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Atanh_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the average (arithmetic mean) of the arguments. For example, if the range A1:A20 contains numbers, the formula =AVERAGE(A1:A20) returns the average of those numbers.
        /// </summary>
        public static string Spreadsheet_Functions_Average_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Average_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number 1 to 30 arguments for which you want the average.
        /// </summary>
        public static string Spreadsheet_Functions_Average_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Average_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the average of an expressions. Including all cells and text. For example, if the range A1:A20 contains numbers, the formula =AVERAGEA(A1:A20) returns the average of those numbers.
        /// </summary>
        public static string Spreadsheet_Functions_AverageA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AverageA_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A number 1 to 30 arguments for which you want the average.
        /// </summary>
        public static string Spreadsheet_Functions_AverageA_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AverageA_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the modified Bessel function In(x), which is equivalent to the Bessel function evaluated for purely imaginary arguments.
        /// </summary>
        public static string Spreadsheet_Functions_BesselI_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselI_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order of the Bessel function. If n is not an integer, it is truncated.
        /// </summary>
        public static string Spreadsheet_Functions_BesselI_NInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselI_NInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value at which to evaluate the function.
        /// </summary>
        public static string Spreadsheet_Functions_BesselI_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselI_XInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the Bessel function, which is identical to the Bessel function evaluated for purely imaginary arguments.
        /// </summary>
        public static string Spreadsheet_Functions_BesselJ_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselJ_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order of the Bessel function. If n is not an integer, it is truncated.
        /// </summary>
        public static string Spreadsheet_Functions_BesselJ_NInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselJ_NInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value at which to evaluate the function.
        /// </summary>
        public static string Spreadsheet_Functions_BesselJ_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselJ_XInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the modified Bessel function Kn(x), which is equivalent to the Bessel functions evaluated for purely imaginary arguments.
        /// </summary>
        public static string Spreadsheet_Functions_BesselK_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselK_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order of the function. If n is not an integer, it is truncated.
        /// </summary>
        public static string Spreadsheet_Functions_BesselK_NInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselK_NInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value at which to evaluate the function.
        /// </summary>
        public static string Spreadsheet_Functions_BesselK_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselK_XInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the Bessel function, which is also called the Weber function or the Neumann function.
        /// </summary>
        public static string Spreadsheet_Functions_BesselY_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselY_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order of the Bessel function. If n is not an integer, it is truncated.
        /// </summary>
        public static string Spreadsheet_Functions_BesselY_NInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselY_NInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value at which to evaluate the function.
        /// </summary>
        public static string Spreadsheet_Functions_BesselY_XInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BesselY_XInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converts a binary number to decimal.
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Dec_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Dec_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The binary number you want to convert.
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Dec_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Dec_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converts a binary number to hexadecimal.
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Hex_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Hex_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The binary number you want to convert. Number cannot contain more than 10 characters (10 bits). The most significant bit of number is the sign bit. The remaining 9 bits are magnitude bits.
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Hex_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Hex_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of characters to use. If places is omitted, Bin2Hex uses the minimum number of characters necessary. Places is useful for padding the return value with leading 0s (zeros).
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Hex_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Hex_PlacesInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converts a binary number to octal.
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Oct_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Oct_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The binary number you want to convert. Number cannot contain more than 10 characters (10 bits). The most significant bit of number is the sign bit. The remaining 9 bits are magnitude bits.
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Oct_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Oct_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of characters to use. If places is omitted, Bin2Oct uses the minimum number of characters necessary. Places is useful for padding the return value with leading 0s (zeros).
        /// </summary>
        public static string Spreadsheet_Functions_Bin2Oct_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Bin2Oct_PlacesInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns a 'Bitwise And' of two numbers..
        /// </summary>
        public static string Spreadsheet_Functions_BitAnd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitAnd_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number2 must be from 0 to 2^48-1.
        /// </summary>
        public static string Spreadsheet_Functions_BitAnd_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitAnd_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns a value shifted left the specified number of bits.
        /// </summary>
        public static string Spreadsheet_Functions_BitLShift_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitLShift_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns a 'Bitwise Or' of two numbers.
        /// </summary>
        public static string Spreadsheet_Functions_BitOr_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitOr_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number2 must be from 0 to 2^48-1.
        /// </summary>
        public static string Spreadsheet_Functions_BitOr_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitOr_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns a value shifted right by the specified number of bits.
        /// </summary>
        public static string Spreadsheet_Functions_BitRShift_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitRShift_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number must be an integer greater than or equal to 0.
        /// </summary>
        public static string Spreadsheet_Functions_BitShift_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitShift_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bits by which to shift number to the left. ShiftAmount must be an integer.
        /// </summary>
        public static string Spreadsheet_Functions_BitShift_ShiftAmountInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitShift_ShiftAmountInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns a 'Bitwise exclusive Or' of two numbers.
        /// </summary>
        public static string Spreadsheet_Functions_BitXor_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_BitXor_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounds a number up.
        /// </summary>
        public static string Spreadsheet_Functions_Ceiling_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ceiling_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value to round.
        /// </summary>
        public static string Spreadsheet_Functions_Ceiling_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ceiling_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The multiple to which number is to be rounded.
        /// </summary>
        public static string Spreadsheet_Functions_Ceiling_SignificanceInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ceiling_SignificanceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounds a number up.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingMath_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingMath_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number &lt;b&gt;towards zero&lt;/b&gt; is rounded up if mode is nonzero, and down if mode is zero or is omitted.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingMath_ModeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingMath_ModeInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number you want to round up.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingMath_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingMath_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The multiple to which you want to round up. If SignificanceInfo is omitted, it defaults to 1.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingMath_SignificanceInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingMath_SignificanceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounds a number up, to the nearest multiple of significance.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingPrecise_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingPrecise_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value to round.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingPrecise_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingPrecise_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The multiple to which number is to be rounded.
        /// </summary>
        public static string Spreadsheet_Functions_CeilingPrecise_SignificanceInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CeilingPrecise_SignificanceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the character specified by a number.
        /// </summary>
        public static string Spreadsheet_Functions_Char_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Char_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A number from 1 to 255 specifying which character you want.
        /// </summary>
        public static string Spreadsheet_Functions_Char_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Char_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifies which value argument is to be returned. Must be a number between 1 and 29.
        /// </summary>
        public static string Spreadsheet_Functions_Choose_IndexInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Choose_IndexInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uses Index_num to return a value from the list of value arguments.
        /// </summary>
        public static string Spreadsheet_Functions_Choose_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Choose_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value1, value2, ... are 1 to 29 value arguments from which Choose selects a value or an action to perform based on index_num.
        /// </summary>
        public static string Spreadsheet_Functions_Choose_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Choose_ValueInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns a numeric code for the first character in a text string, in the character set used by your computer.
        /// </summary>
        public static string Spreadsheet_Functions_Code_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Code_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The text for which you want the code of the first character.
        /// </summary>
        public static string Spreadsheet_Functions_Code_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Code_TextInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the number of combinations for a given number of items. Use COMBIN to determine the total possible number of groups for a given number of items.
        /// </summary>
        public static string Spreadsheet_Functions_Combin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Combin_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of items in each combination.
        /// </summary>
        public static string Spreadsheet_Functions_Combin_NumberChosenInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Combin_NumberChosenInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of items.
        /// </summary>
        public static string Spreadsheet_Functions_Combin_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Combin_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The real coefficient of the complex number.
        /// </summary>
        public static string Spreadsheet_Functions_Complex_I_numInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Complex_I_numInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converts real and imaginary coefficients into a complex number of the form x + yi or x + yj.
        /// </summary>
        public static string Spreadsheet_Functions_Complex_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Complex_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The real coefficient to this complex number.
        /// </summary>
        public static string Spreadsheet_Functions_Complex_Real_numInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Complex_Real_numInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The suffix for the imaginary component of the complex number. If omitted Suffix is assumed to be "i".
        /// </summary>
        public static string Spreadsheet_Functions_Complex_SuffixInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Complex_SuffixInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joins several text items into one text item.
        /// </summary>
        public static string Spreadsheet_Functions_Concatenate_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Concatenate_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text items that you want to join into a single text item. These text items can be text strings, numbers, or single cell references.
        /// </summary>
        public static string Spreadsheet_Functions_Concatenate_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Concatenate_TextInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The units for number.
        /// </summary>
        public static string Spreadsheet_Functions_Convert_From_unitInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Convert_From_unitInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converts a number from one measurement system to another. For example, CONVERT can translate a table of distances in miles to a table of distances in kilometers.
        /// </summary>
        public static string Spreadsheet_Functions_Convert_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Convert_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value to convert.
        /// </summary>
        public static string Spreadsheet_Functions_Convert_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Convert_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The units for the result.
        /// </summary>
        public static string Spreadsheet_Functions_Convert_To_unitInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Convert_To_unitInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the cosine of the given angle.
        /// </summary>
        public static string Spreadsheet_Functions_Cos_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cos_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The angle in radians for which you want the cosine.
        /// </summary>
        public static string Spreadsheet_Functions_Cos_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cos_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the hyperbolic cosine of a number.
        /// </summary>
        public static string Spreadsheet_Functions_Cosh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cosh_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The real number for which you want the hyperbolic cosine.
        /// </summary>
        public static string Spreadsheet_Functions_Cosh_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cosh_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the cotangent of an angle, where -1E+290 &lt; Number &lt; 1E+290.
        /// </summary>
        public static string Spreadsheet_Functions_Cot_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cot_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The angle, in radians, for which you want the cotangent.
        /// </summary>
        public static string Spreadsheet_Functions_Cot_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Cot_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the hyperbolic cotangent of number, where -1E+290 &lt; number &lt; 1E+290 and number ≠ 0.
        /// </summary>
        public static string Spreadsheet_Functions_Coth_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Coth_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A real number for which you want the hyperbolic cotangent. Either positive or negative but not 0 or pi and between +/- 1E+290.
        /// </summary>
        public static string Spreadsheet_Functions_Coth_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Coth_NumberInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The criteria in the form of a number, expression or text that define which cells will be counted. For example, criteria can be expressed as 32, "32", "&gt;32", "apples".
        /// </summary>
        public static string Spreadsheet_Functions_CountIf_Criteria {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CountIf_Criteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counts the number of cells within a range that meet the given criteria.
        /// </summary>
        public static string Spreadsheet_Functions_CountIf_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CountIf_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more cells to count, including numbers or names, arrays, or references that contain numbers. Blank and text values are ignored.
        /// </summary>
        public static string Spreadsheet_Functions_CountIf_Range {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CountIf_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The type of day count basis to use.
        /// </summary>
        public static string Spreadsheet_Functions_Coup_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Coup_BasisInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of coupon payments per year. For annual payments frequency = 1. For semiannual payments, frequency = 2. For quarterly payments, frequency = 4.
        /// </summary>
        public static string Spreadsheet_Functions_Coup_FrequencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Coup_FrequencyInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The security's maturity date, the date on which the security expires.
        /// </summary>
        public static string Spreadsheet_Functions_Coup_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Coup_MaturityInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The security's settlement date. The security settlement date is the date after the issue date when the security is traded to the buyer.
        /// </summary>
        public static string Spreadsheet_Functions_Coup_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Coup_SettlementInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the number of days from the beginning of the coupon period to the settlement date.
        /// </summary>
        public static string Spreadsheet_Functions_CoupDayBs_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CoupDayBs_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Returns the number of days in the coupon period that contains the settlement date.
        /// </summary>
        public static string Spreadsheet_Functions_CoupDays_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_CoupDays_Info", resourceCulture);
            }
        }
    }
}
