/*
 * Supplies strings for a block of spreadsheet-function keys through static read-only properties,
 * each a thin accessor over one resource key. A read of any property runs its getter, which passes
 * the key, spelled the same as the property name, together with resourceCulture to
 * ResourceManager.GetString and returns the result unchanged. ResourceManager and resourceCulture
 * are the only state these getters share, and none of them keeps state of its own. No call order
 * is needed between the properties, and each read is a fresh lookup with no caching. The keys
 * follow the pattern Spreadsheet_Functions_<function>_<part>, where Info is the part for the
 * function as a whole.
 */
namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        /// <summary>
        /// Each property has only a getter, so callers cannot assign a text. To change what a
        /// caller receives, edit the resource entry whose key matches the string literal in the
        /// getter, not the C# code.
        /// </summary>
        public static string Spreadsheet_Functions_ImLog2_InumberInfo {
            get {
                // The key is a plain string literal, not nameof, so the compiler does not tie it
                // to the property name. Renaming the property leaves the lookup unchanged, while
                // editing the literal makes the getter ask for a different entry. resourceCulture
                // is read afresh on every call, so a change to it takes effect on the next
                // property read.
                return ResourceManager.GetString("Spreadsheet_Functions_ImLog2_InumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// ImPower and ImSub are the Im entries here with two argument keys. ImPower names its keys
        /// by kind, InumberInfo and NumberInfo. ImSub names its keys by position, Inumber1Info and
        /// Inumber2Info.
        /// </summary>
        public static string Spreadsheet_Functions_ImPower_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImPower_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImPower_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImPower_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImPower_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImPower_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// ImProduct has a single InumberInfo key beside its Info key, and so does ImSum further
        /// down. However many values the function takes, this block has just one argument text for
        /// each of them.
        /// </summary>
        public static string Spreadsheet_Functions_ImProduct_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImProduct_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImProduct_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImProduct_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImReal_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImReal_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImReal_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImReal_InumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// ImSec and ImSech differ by one letter, and so do ImSin and ImSinh. Each of these four
        /// has its own Info and InumberInfo keys, so a wrong letter in a literal quietly reads the
        /// neighbour's text rather than failing.
        /// </summary>
        public static string Spreadsheet_Functions_ImSec_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSec_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSec_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSec_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSech_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSech_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSech_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSech_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSin_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSin_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSin_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSinh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSinh_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSinh_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSinh_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSqrt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSqrt_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSqrt_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSqrt_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSub_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSub_Info", resourceCulture);
            }
        }
        /// <summary>
        /// The two ImSub argument keys differ only in the digit after Inumber. Swapping the
        /// literals in these two getters would swap the texts with no compile error, because both
        /// are just strings.
        /// </summary>
        public static string Spreadsheet_Functions_ImSub_Inumber1Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSub_Inumber1Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSub_Inumber2Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSub_Inumber2Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSum_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSum_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImSum_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImSum_InumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImTan_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImTan_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_ImTan_InumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_ImTan_InumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// The four Index argument keys (AreaNum, ColumnNum, Reference, RowNum) end without the
        /// Info suffix that most argument keys in this class carry. A key built by the usual
        /// &lt;function&gt;_&lt;argument&gt;Info pattern would not match them.
        /// </summary>
        public static string Spreadsheet_Functions_Index_AreaNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Index_AreaNum", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Index_ColumnNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Index_ColumnNum", resourceCulture);
            }
        }
        /// <summary>
        /// Index_Info sorts between ColumnNum and Reference because the properties are kept roughly
        /// in alphabetical order of key, with case ignored. An entry added in that order stays easy
        /// to find beside its family.
        /// </summary>
        public static string Spreadsheet_Functions_Index_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Index_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Index_Reference {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Index_Reference", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Index_RowNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Index_RowNum", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Indirect_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Indirect_Info", resourceCulture);
            }
        }
        /// <summary>
        /// Indirect_RefText also has no Info suffix, while Indirect_Info keeps it. Only the literal
        /// decides which entry is read, so follow the exact spelling of each key when copying this
        /// pattern.
        /// </summary>
        public static string Spreadsheet_Functions_Indirect_RefText {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Indirect_RefText", resourceCulture);
            }
        }
        /// <summary>
        /// Int_ and IntRate_ share the letters Int but are separate families. The underscore that
        /// follows the function name keeps Spreadsheet_Functions_Int_NumberInfo distinct from every
        /// IntRate key.
        /// </summary>
        public static string Spreadsheet_Functions_Int_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Int_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Int_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Int_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// IntRate has five argument keys plus its Info key. They appear in alphabetical key order
        /// (Basis, Info, Investment, Maturity, Redemption, Settlement), so this listing says
        /// nothing about the order in which the function takes its arguments.
        /// </summary>
        public static string Spreadsheet_Functions_IntRate_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IntRate_BasisInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IntRate_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IntRate_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IntRate_InvestmentInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IntRate_InvestmentInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IntRate_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IntRate_MaturityInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IntRate_RedemptionInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IntRate_RedemptionInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IntRate_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IntRate_SettlementInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Ipmt has six argument keys (Fv, Nper, Per, Pv, Rate, Type). Ispmt further down has four
        /// of the same argument names but no Fv or Type. The two families share no entries, so
        /// editing one text leaves the other unchanged.
        /// </summary>
        public static string Spreadsheet_Functions_Ipmt_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_FvInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ipmt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ipmt_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_NperInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ipmt_PerInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_PerInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ipmt_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_PvInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ipmt_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_RateInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Ipmt_TypeInfo is separate from Nper_TypeInfo further down. Identical argument names
        /// under different functions always read different resource entries here.
        /// </summary>
        public static string Spreadsheet_Functions_Ipmt_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ipmt_TypeInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Is_ValueInfo is the only argument key in this block whose function part is just Is.
        /// Every other key names a single function between Spreadsheet_Functions_ and the next
        /// underscore.
        /// </summary>
        public static string Spreadsheet_Functions_Is_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Is_ValueInfo", resourceCulture);
            }
        }
        /// <summary>
        /// IsBlank and IsErr each have a ValueInfo key of their own, apart from Is_ValueInfo. A
        /// wording change meant to apply to all three has to be made in three resource entries.
        /// </summary>
        public static string Spreadsheet_Functions_IsBlank_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsBlank_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsBlank_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsBlank_ValueInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsErr_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsErr_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsErr_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsErr_ValueInfo", resourceCulture);
            }
        }
        /// <summary>
        /// IsError has only an _Info key, and so do IsLogical, IsNA, IsNonText, IsNumber, IsRef and
        /// IsText. None of these seven names appears in any argument key in this block.
        /// </summary>
        public static string Spreadsheet_Functions_IsError_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsError_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsEven_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsEven_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsEven_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsEven_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// IsFormula's argument key is ReferenceInfo, with the Info suffix. The Index argument key
        /// Index_Reference above has no suffix, so the two spellings must not be mixed up when
        /// copying a getter.
        /// </summary>
        public static string Spreadsheet_Functions_IsFormula_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsFormula_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsFormula_ReferenceInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsFormula_ReferenceInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsLogical_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsLogical_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsNA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsNA_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsNonText_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsNonText_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsNumber_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsNumber_Info", resourceCulture);
            }
        }
        /// <summary>
        /// IsoCeiling sits between IsNumber and IsOdd because the ordering ignores case. At the
        /// fourth letter, n comes before o. Then IsoCeiling comes before IsOdd because c comes
        /// before d.
        /// </summary>
        public static string Spreadsheet_Functions_IsoCeiling_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsoCeiling_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsoCeiling_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsoCeiling_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// IsoCeiling has two argument keys, NumberInfo and SignificanceInfo. Both follow the Info
        /// key by the same alphabetical rule, not by argument position.
        /// </summary>
        public static string Spreadsheet_Functions_IsoCeiling_SignificanceInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsoCeiling_SignificanceInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsOdd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsOdd_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsOdd_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsOdd_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Ispmt begins with the letters Is but its keys form a separate family. The function part
        /// runs up to the next underscore, so Ispmt_ keys cannot equal any key of IsBlank, IsOdd or
        /// the other Is entries.
        /// </summary>
        public static string Spreadsheet_Functions_Ispmt_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ispmt_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ispmt_NperInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ispmt_NperInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ispmt_PerInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ispmt_PerInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ispmt_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ispmt_PvInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ispmt_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ispmt_RateInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsRef_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsRef_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_IsText_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_IsText_Info", resourceCulture);
            }
        }
        /// <summary>
        /// Lcm has one NumberInfo key beside its Info key. One text serves the whole argument list,
        /// as with Max, Min, Median and Mode below.
        /// </summary>
        public static string Spreadsheet_Functions_Lcm_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lcm_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Lcm_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lcm_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Left_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Left_Info", resourceCulture);
            }
        }
        /// <summary>
        /// Left has Info and NumberInfo keys but no TextInfo key of its own. The text argument key
        /// beside it is the combined LeftRight_TextInfo in the next property.
        /// </summary>
        public static string Spreadsheet_Functions_Left_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Left_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// The function part of LeftRight_TextInfo names two functions, so one resource entry holds
        /// the text argument for both. Changing it affects every caller of this property, whichever
        /// function that caller is describing.
        /// </summary>
        public static string Spreadsheet_Functions_LeftRight_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_LeftRight_TextInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Len_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Len_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Len_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Len_TextInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Ln, Log and Log10 are three separate families, each with its own Info and NumberInfo
        /// keys. Only Log also has BaseInfo.
        /// </summary>
        public static string Spreadsheet_Functions_Ln_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ln_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Ln_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Ln_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Log_BaseInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Log_BaseInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Log_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Log_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Log_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Log_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// In Log10 the digits belong to the function name. In ImSub_Inumber1Info the digit marks
        /// the argument position, so digits in a key do not mean the same thing across families.
        /// </summary>
        public static string Spreadsheet_Functions_Log10_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Log10_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Log10_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Log10_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Lookup_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lookup_Info", resourceCulture);
            }
        }
        /// <summary>
        /// The three Lookup argument keys (LookupValue, LookupVector, ResultVector) have no Info
        /// suffix, as with Index and Indirect. Lookup_Info, at least, keeps it.
        /// </summary>
        public static string Spreadsheet_Functions_Lookup_LookupValue {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lookup_LookupValue", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Lookup_LookupVector {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lookup_LookupVector", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Lookup_ResultVector {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lookup_ResultVector", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Lower_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lower_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Lower_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Lower_TextInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Match_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Match_Info", resourceCulture);
            }
        }
        /// <summary>
        /// The Match argument keys keep the Info suffix (LookupArrayInfo, LookupValueInfo,
        /// MatchTypeInfo). Spreadsheet_Functions_Lookup_LookupValue and
        /// Spreadsheet_Functions_Match_LookupValueInfo are therefore two different entries, even
        /// though both mention LookupValue.
        /// </summary>
        public static string Spreadsheet_Functions_Match_LookupArrayInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Match_LookupArrayInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Match_LookupValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Match_LookupValueInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Match_MatchTypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Match_MatchTypeInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Max_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Max_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Max_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Max_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// MaxA and Max are separate families with separate NumberInfo keys, and so are MinA and
        /// Min further down. The trailing A is part of the function name.
        /// </summary>
        public static string Spreadsheet_Functions_MaxA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MaxA_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MaxA_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MaxA_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// MDuration sorts after MaxA and before Median because case is ignored. a comes before d,
        /// and d comes before e. It has six argument keys: Basis, Coupon, Frequency, Maturity,
        /// Settlement and Yld.
        /// </summary>
        public static string Spreadsheet_Functions_MDuration_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_BasisInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MDuration_CouponInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_CouponInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MDuration_FrequencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_FrequencyInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MDuration_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_Info", resourceCulture);
            }
        }
        /// <summary>
        /// MDuration_MaturityInfo and MDuration_SettlementInfo sit beside IntRate's keys of the
        /// same names. Each family reads its own entry, so the same argument name can carry
        /// different wording in each.
        /// </summary>
        public static string Spreadsheet_Functions_MDuration_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_MaturityInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MDuration_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_SettlementInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MDuration_YldInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MDuration_YldInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Median_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Median_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Median_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Median_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Mid has its own TextInfo key, unlike Left, which relies on the combined LeftRight key.
        /// Its other argument keys are NumCharsInfo and StartNumInfo.
        /// </summary>
        public static string Spreadsheet_Functions_Mid_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mid_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mid_NumCharsInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mid_NumCharsInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mid_StartNumInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mid_StartNumInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mid_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mid_TextInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Min_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Min_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Min_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Min_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MinA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MinA_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MinA_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MinA_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Minute_SerialNumberInfo and Month_SerialNumberInfo share an argument name but are
        /// separate keys, read by separate getters.
        /// </summary>
        public static string Spreadsheet_Functions_Minute_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Minute_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Minute_SerialNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Minute_SerialNumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mod_DivisorInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mod_DivisorInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mod_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mod_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mod_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mod_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Mode follows Mod_NumberInfo because Mod_ and Mode_ first differ at the character after
        /// Mod. Their keys are distinct entries even though one function name is a prefix of the
        /// other.
        /// </summary>
        public static string Spreadsheet_Functions_Mode_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mode_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Mode_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Mode_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Month_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Month_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Month_SerialNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Month_SerialNumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// MRound comes after Month because case is ignored: o sorts before R. It has two argument
        /// keys, MultipleInfo and NumberInfo.
        /// </summary>
        public static string Spreadsheet_Functions_MRound_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MRound_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MRound_MultipleInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MRound_MultipleInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_MRound_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_MRound_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Multinomial_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Multinomial_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Multinomial_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Multinomial_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Spreadsheet_Functions_N_Info and Spreadsheet_Functions_NA_Info differ by one letter
        /// before the underscore. The underscore keeps them distinct, and a dropped letter in a
        /// literal would read the other entry.
        /// </summary>
        public static string Spreadsheet_Functions_N_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_N_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_N_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_N_ValueInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_NA_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_NA_Info", resourceCulture);
            }
        }
        /// <summary>
        /// Nominal's argument keys are EffectRateInfo and NperyInfo. NperyInfo is a separate key
        /// from every Nper_ key below, because the letters after Nper belong to the argument name.
        /// </summary>
        public static string Spreadsheet_Functions_Nominal_EffectRateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nominal_EffectRateInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nominal_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nominal_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nominal_NperyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nominal_NperyInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Not_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Not_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Not_LogicalInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Not_LogicalInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Nper has five argument keys (Fv, Pmt, Pv, Rate, Type). Its FvInfo, PvInfo, RateInfo and
        /// TypeInfo keys are separate from Ipmt's keys of the same argument names.
        /// </summary>
        public static string Spreadsheet_Functions_Nper_FvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nper_FvInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nper_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nper_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nper_PmtInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nper_PmtInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nper_PvInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nper_PvInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nper_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nper_RateInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Nper_TypeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Nper_TypeInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Npv_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Npv_Info", resourceCulture);
            }
        }
        /// <summary>
        /// Npv has two argument keys, RateInfo and ValueInfo. Npv_ValueInfo is separate from
        /// N_ValueInfo above, even though both are called ValueInfo.
        /// </summary>
        public static string Spreadsheet_Functions_Npv_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Npv_RateInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Npv_ValueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Npv_ValueInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Oct2Bin, Oct2Dec and Oct2Hex are three separate families. Oct2Bin and Oct2Hex each have
        /// a PlacesInfo key, and Oct2Dec has only NumberInfo beside its Info key.
        /// </summary>
        public static string Spreadsheet_Functions_Oct2Bin_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Bin_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Bin_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Bin_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Bin_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Bin_PlacesInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Dec_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Dec_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Dec_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Dec_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Hex_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Hex_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Hex_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Hex_NumberInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Oct2Hex_PlacesInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Oct2Hex_PlacesInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Odd, OddF and OddFL are separate function parts. Odd_NumberInfo belongs only to Odd and
        /// does not supply an argument text for the OddF or OddFL keys.
        /// </summary>
        public static string Spreadsheet_Functions_Odd_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Odd_Info", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_Odd_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Odd_NumberInfo", resourceCulture);
            }
        }
        /// <summary>
        /// OddF has two argument keys, FirstCouponInfo and IssueInfo, which come after the Odd keys
        /// in key order.
        /// </summary>
        public static string Spreadsheet_Functions_OddF_FirstCouponInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddF_FirstCouponInfo", resourceCulture);
            }
        }
        public static string Spreadsheet_Functions_OddF_IssueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddF_IssueInfo", resourceCulture);
            }
        }
        /// <summary>
        /// Like every getter here, this one returns the lookup result as it comes, with no fallback
        /// text and no check. Whatever GetString yields for this key under resourceCulture is
        /// exactly what the caller receives.
        /// </summary>
        public static string Spreadsheet_Functions_OddFL_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_OddFL_BasisInfo", resourceCulture);
            }
        }
    }
}
