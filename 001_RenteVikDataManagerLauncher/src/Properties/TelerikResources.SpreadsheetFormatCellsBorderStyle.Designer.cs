namespace RenteVik.DataManager.Launcher.Properties
{
    public partial class TelerikResources
    {
        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Border_Style {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Style", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Border_Text {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Background Color.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_BackgroundColor {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_BackgroundColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fill Effects....
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_FillEffects {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_FillEffects", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to More Colors....
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_MoreColors {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_MoreColors", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Color.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_NoColor {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_NoColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pattern Color.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_PatternColor {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_PatternColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pattern Style.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_PatternStyle {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_PatternStyle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sample.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Fill_Sample {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Fill_Sample", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AaBbCcYyZz.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_AaBbCcYyZz {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_AaBbCcYyZz", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Body.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Body {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Body", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Color:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Color {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Color", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Double.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Double {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Double", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Font.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Font {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Font", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Font:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_FontInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_FontInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Font style:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_FontStyle {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_FontStyle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Font.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Headings.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Headings {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Headings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_None {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_None", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Normal font.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_NormalFont {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_NormalFont", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Preview {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Preview", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Single.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Single {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Single", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Size {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Size", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid size:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_SizeError {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_SizeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Underline.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Font_Underline {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Font_Underline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Format Cells.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Accounting.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Accounting {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Accounting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Accounting is also used to format monetary values. It aligns the currency symbols and decimal points in a column..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AccountingInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AccountingInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As eighths.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AsEighths {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AsEighths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As halves.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AsHalves {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AsHalves", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As hundredths.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AsHundredths {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AsHundredths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As quarters.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AsQuarters {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AsQuarters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As sixteenths.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AsSixteenths {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AsSixteenths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As tenths.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_AsTenths {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_AsTenths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Category {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Category", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Currency {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Currency", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Currency formats are used for general monetary values. Use Accounting to display dollar values..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_CurrencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_CurrencyInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Custom {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Custom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enter the number format code, using an existing code as a starting point..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_CustomInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_CustomInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Date {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Date", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date formats display date and time serial numbers as date values. Date formats that begin with an asterisk (*) respond to changes in regional date and time settings that are specified for the operating system. Formats without an asterisk are not affected by operating system settings..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_DateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_DateInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimal places:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_DecimalPlaces {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_DecimalPlaces", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fraction.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Fraction {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Fraction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_General {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_General", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to General format cells have no specific number format..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_GeneralInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_GeneralInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Locale (location):.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Locale {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Locale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Negative numbers:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_NegativeNumbers {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_NegativeNumbers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_None {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_None", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Number {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Number", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number formats are ued for general display of numbers. Currency and Accounting offer specialized formatting for monetary value..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_NumberInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Percentage.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Percentage {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Percentage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Percantage formats multiply the cell value by 100 and display the result with a percentage symbol..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_PercentageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_PercentageInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sample:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Sample {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Sample", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scientific.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Scientific {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Scientific", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Special.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Special {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Special", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Special formats are useful for tracking list and database values..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_SpecialInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_SpecialInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symbol:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Symbol {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Symbol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Text {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text format cells are treated as text even when a number is in the cell. The cell is displayed exactly as entered..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_TextInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_TextInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Time {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Time", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time formats display date and time serial numbers as time values. Time formats that begin with an asterisk (*) respond to changes in reginal date and time settings that are specified for the operating system. Formats without an asterisk are not affected by operating system settings..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_TimeInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_TimeInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type:.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_Type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Up to one digit.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_UpToOneDigit {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_UpToOneDigit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Up to three digits.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_UpToThreeDigits {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_UpToThreeDigits", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Up to two digits.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_UpToTwoDigits {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_UpToTwoDigits", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use 1000 separator (,).
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Number_UseSeparator {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Number_UseSeparator", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Protection.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Protection_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Protection_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select the formatting you want to restrict when a worksheet is protected..
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Protection_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Protection_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Protection_Locked {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Protection_Locked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to _Text.
        /// </summary>
        public static string Spreadsheet_FormatCellsDialog_Text {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Format Shape.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_Height {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_Height", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lock aspect ratio.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_LockAspectRatio {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_LockAspectRatio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Original height.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_OriginalHeight {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_OriginalHeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Original size.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_OriginalSize {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_OriginalSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Original width.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_OriginalWidth {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_OriginalWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relative to original picture size.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_Relative {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_Relative", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rotation.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_Rotation {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_Rotation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scale.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_Scale {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_Scale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Size and rotate.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_SizeAndRotate {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_SizeAndRotate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Width.
        /// </summary>
        public static string Spreadsheet_FormatShapesDialog_Width {
            get {
                return ResourceManager.GetString("Spreadsheet_FormatShapesDialog_Width", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the absolute value of a numberm a number without its sign..
        /// </summary>
        public static string Spreadsheet_Functions_Abs_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Abs_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The real number of which you want absolute value.
        /// </summary>
        public static string Spreadsheet_Functions_Abs_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Abs_NumberInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The type of day count basis to use.
        /// </summary>
        public static string Spreadsheet_Functions_AccrIntM_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AccrIntM_BasisInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the accured interest for a security that pays interest at maturity..
        /// </summary>
        public static string Spreadsheet_Functions_AccrIntM_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AccrIntM_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The security's issue date, expressed as a date serial.
        /// </summary>
        public static string Spreadsheet_Functions_AccrIntM_IssueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AccrIntM_IssueInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The security's par value. If you omit par, the function uses $1,000.
        /// </summary>
        public static string Spreadsheet_Functions_AccrIntM_ParInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AccrIntM_ParInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the security's annual coupon rate.
        /// </summary>
        public static string Spreadsheet_Functions_AccrIntM_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AccrIntM_RateInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The security's settlement date, expressed as a date serial.
        /// </summary>
        public static string Spreadsheet_Functions_AccrIntM_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AccrIntM_SettlementInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the arccosine of a number. The arccosine is the angle whose cosine is number. The returned angle is given in radians in the range 0 (zero) to â.
        /// </summary>
        public static string Spreadsheet_Functions_Acos_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acos_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the cosine of the angle you want and must be from -1 to 1.
        /// </summary>
        public static string Spreadsheet_Functions_Acos_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acos_NumberInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the inverse hyperbolic cosine of a number. The number must be greater than or equal to 1. The inverse hyperbolic cosine is the value whose hyperbolic cosine is number, so ACOSH(COSH(number)) equals number..
        /// </summary>
        public static string Spreadsheet_Functions_Acosh_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acosh_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Any real number equal to or greater than 1..
        /// </summary>
        public static string Spreadsheet_Functions_Acosh_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acosh_NumberInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the arccotangent of a number. The arccotangent is the angle whose cotangent is number. The returned angle is given in radians in the range 0 (zero) to â.
        /// </summary>
        public static string Spreadsheet_Functions_Acot_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acot_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the cotangent of the angle you want.
        /// </summary>
        public static string Spreadsheet_Functions_Acot_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acot_NumberInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the inverse hyperbolic cotangent of a number. The number must not be between -1 and 1. The inverse hyperbolic cotangent is the value whose hyperbolic cotangent is number, so ACOTH(COTH(number)) equals number.
        /// </summary>
        public static string Spreadsheet_Functions_Acoth_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acoth_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Any real number not between -1 and 1.
        /// </summary>
        public static string Spreadsheet_Functions_Acoth_NumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Acoth_NumberInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The type of day count basis to use period.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_BasisInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The initial cost of the asset.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_CostInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_CostInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The date of the purchase of the asset.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_DatePurchasedInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_DatePurchasedInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The initial date of amortization.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_FirstPeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_FirstPeriodInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the depreciation rate.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to he period ending date.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_PeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_PeriodInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value of the asset at the end of its lifetime.
        ///.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_RateInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value of the asset at the end of its lifetime.
        /// </summary>
        public static string Spreadsheet_Functions_AmorDegrc_SalvageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorDegrc_SalvageInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The type of day count basis to use.
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_BasisInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The initial cost of the asset.
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_CostInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_CostInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The date of the purchase of the asset.
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_DatePurchasedInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_DatePurchasedInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the ending date of the first period (the date on which the first amortization payment occurs).
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_FirstperiodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_FirstperiodInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns the depreciation for each accounting period. This function is provided for the French accounting system..
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the period.
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_PeriodInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_PeriodInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the depreciation rate.
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_RateInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value of the asset at the end of its lifetime.
        /// </summary>
        public static string Spreadsheet_Functions_AmorLinc_SalvageInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_AmorLinc_SalvageInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Returns TRUE if all the arguments are TRUE, and returns FALSE if one or more arguments are FALSE..
        /// </summary>
        public static string Spreadsheet_Functions_And_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_And_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Conditions that you want to test..
        /// </summary>
        public static string Spreadsheet_Functions_And_LogicalInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_And_LogicalInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An angle in degrees..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Angle {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Angle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Specifies what name is displayed. Valid values for mode are 1 through 20, which correspond to the 20 marketing areas. 21 through 40 specify a country or region..
        /// </summary>
        public static string Spreadsheet_Functions_Args_AreaNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_AreaNum", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the base to which you want to convert number..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Base {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Base", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The type of day count to use and has two different options.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Basis {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Basis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The column number.
        /// </summary>
        public static string Spreadsheet_Functions_Args_ColIndexNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_ColIndexNum", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the column number in reference for which you want the area number returned. If omitted, defaults to the column that contains formula..
        /// </summary>
        public static string Spreadsheet_Functions_Args_ColumnNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_ColumnNum", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The initial cost of the asset.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Cost {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Cost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the security's annual coupon rate.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Coupon {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Coupon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The criteria used to determine which cells to count.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Criteria {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Criteria", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The date of the purchase of the asset.
        /// </summary>
        public static string Spreadsheet_Functions_Args_DatePurchased {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_DatePurchased", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text that represents a date in a date-time code format, such as "1/30/2008" or "30-Jan-2008" or text that represents a serial number, such as 39448 (which is December 25, 2007).
        /// </summary>
        public static string Spreadsheet_Functions_Args_DateText {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_DateText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is a number from 1 to 31, indicating the day of the month; If the day is omitted 1 is used..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Day {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Day", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A number expressed as a decimal..
        /// </summary>
        public static string Spreadsheet_Functions_Args_DecimalDollar {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_DecimalDollar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the denominator you want to use..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Denominator {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Denominator", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the security's discount rate..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Discount {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Discount", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the number by which you want to divide number..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Divisor {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Divisor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the effective interest rate..
        /// </summary>
        public static string Spreadsheet_Functions_Args_EffectRate {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_EffectRate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the ending date of the first period (the date on which the first amortization payment occurs).
        /// </summary>
        public static string Spreadsheet_Functions_Args_EndDate {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_EndDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the end date of the period..
        /// </summary>
        public static string Spreadsheet_Functions_Args_EndPeriod {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_EndPeriod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the multiple to which you want to round..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Factor {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Factor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The text that you want to find.
        /// </summary>
        public static string Spreadsheet_Functions_Args_FindText {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_FindText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the security's first coupon date, expressed as a date serial.
        /// </summary>
        public static string Spreadsheet_Functions_Args_FirstCoupon {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_FirstCoupon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the ending date of the first period (the date on which the first amortization payment occurs).
        /// </summary>
        public static string Spreadsheet_Functions_Args_FirstPeriod {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_FirstPeriod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A number expressed as a fraction..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Fraction {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Fraction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the localized string for the fractional dollar argument.
        /// </summary>
        public static string Spreadsheet_Functions_Args_FractionalDollar {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_FractionalDollar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of coupon payments per year.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Frequency {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Frequency", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Specifies the cell whose display name you want. Is the cell for which you want the display name..
        /// </summary>
        public static string Spreadsheet_Functions_Args_FriendlyName {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_FriendlyName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An alphabetic abbreviation that specifies the unit of measurement for the input..
        /// </summary>
        public static string Spreadsheet_Functions_Args_From_unit {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_From_unit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The future value, or a cash balance you want to attain after the last paymnet has been made.
        /// </summary>
        public static string Spreadsheet_Functions_Args_Fv {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Fv", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is your guess for what the rate will be..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Guess {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Guess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is a number from 0 (12:00 A.M.) to 23 (11:00 P.M.)..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Hour {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Hour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is a number between 1 and the number of values in the range ref..
        /// </summary>
        public static string Spreadsheet_Functions_Args_I_num {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_I_num", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is an integer for which you want to find the sign..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Inumber {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Inumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is a real number for convert to current numeric system..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Inumber1 {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Inumber1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the original numeric base system of the number..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Inumber2 {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Inumber2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the amount invested in the security..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Investment {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Investment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the security's issue date, expressed as a date serial number..
        /// </summary>
        public static string Spreadsheet_Functions_Args_Issue {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_Issue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the security's last interest date, expressed as a date serial..
        /// </summary>
        public static string Spreadsheet_Functions_Args_LastInterest {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Args_LastInterest", resourceCulture);
            }
        }
    }
}
