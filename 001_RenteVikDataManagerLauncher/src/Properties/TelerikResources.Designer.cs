namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string ImageEditor_Shapes_Rectangle {
            get {
                return ResourceManager.GetString("ImageEditor_Shapes_Rectangle", resourceCulture);
            }
        }
        
        public static string ImageEditor_ShapeTool_BorderColor {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeTool_BorderColor", resourceCulture);
            }
        }
        
        public static string ImageEditor_ShapeTool_BorderThickness {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeTool_BorderThickness", resourceCulture);
            }
        }
        
        public static string ImageEditor_ShapeTool_FillShape {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeTool_FillShape", resourceCulture);
            }
        }
        
        public static string ImageEditor_ShapeTool_LockRatio {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeTool_LockRatio", resourceCulture);
            }
        }
        
        public static string ImageEditor_ShapeTool_Shape {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeTool_Shape", resourceCulture);
            }
        }
        
        public static string ImageEditor_ShapeTool_ShapeFill {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeTool_ShapeFill", resourceCulture);
            }
        }
        
        public static string ImageEditor_Text {
            get {
                return ResourceManager.GetString("ImageEditor_Text", resourceCulture);
            }
        }
        
        public static string ImageEditor_TextColor {
            get {
                return ResourceManager.GetString("ImageEditor_TextColor", resourceCulture);
            }
        }
        
        public static string ImageEditor_TheFileCannotBeOpened {
            get {
                return ResourceManager.GetString("ImageEditor_TheFileCannotBeOpened", resourceCulture);
            }
        }
        
        public static string ImageEditor_TheFileIsLocked {
            get {
                return ResourceManager.GetString("ImageEditor_TheFileIsLocked", resourceCulture);
            }
        }
        
        public static string ImageEditor_Transform {
            get {
                return ResourceManager.GetString("ImageEditor_Transform", resourceCulture);
            }
        }
        
        public static string ImageEditor_UnableToSaveFile {
            get {
                return ResourceManager.GetString("ImageEditor_UnableToSaveFile", resourceCulture);
            }
        }
        
        public static string ImageEditor_Undo {
            get {
                return ResourceManager.GetString("ImageEditor_Undo", resourceCulture);
            }
        }
        
        public static string ImageEditor_UnsupportedFileFormat {
            get {
                return ResourceManager.GetString("ImageEditor_UnsupportedFileFormat", resourceCulture);
            }
        }
        
        public static string ImageEditor_VerticalPosition {
            get {
                return ResourceManager.GetString("ImageEditor_VerticalPosition", resourceCulture);
            }
        }
        
        public static string ImageEditor_Width {
            get {
                return ResourceManager.GetString("ImageEditor_Width", resourceCulture);
            }
        }
        
        public static string Insert {
            get {
                return ResourceManager.GetString("Insert", resourceCulture);
            }
        }
        
        public static string InvalidRecurrenceRuleMessage {
            get {
                return ResourceManager.GetString("InvalidRecurrenceRuleMessage", resourceCulture);
            }
        }
        
        public static string InvalidRecurrenceRuleTitle {
            get {
                return ResourceManager.GetString("InvalidRecurrenceRuleTitle", resourceCulture);
            }
        }
        
        public static string ItemsControlIsTextSearchEnabled {
            get {
                return ResourceManager.GetString("ItemsControlIsTextSearchEnabled", resourceCulture);
            }
        }
        
        public static string ItemsControlItemContainerStyleDescription {
            get {
                return ResourceManager.GetString("ItemsControlItemContainerStyleDescription", resourceCulture);
            }
        }
        
        public static string ItemsControlTextAlignmentDescription {
            get {
                return ResourceManager.GetString("ItemsControlTextAlignmentDescription", resourceCulture);
            }
        }
        
        public static string ItemsControlTextDecorationsDescription {
            get {
                return ResourceManager.GetString("ItemsControlTextDecorationsDescription", resourceCulture);
            }
        }
        
        public static string ItemsControlTextWrappingDescription {
            get {
                return ResourceManager.GetString("ItemsControlTextWrappingDescription", resourceCulture);
            }
        }
        
        public static string ItemsSourceInUse {
            get {
                return ResourceManager.GetString("ItemsSourceInUse", resourceCulture);
            }
        }
        
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        public static string LayoutCategory {
            get {
                return ResourceManager.GetString("LayoutCategory", resourceCulture);
            }
        }
        
        public static string LayoutControl_HorizontalAlignment_Center {
            get {
                return ResourceManager.GetString("LayoutControl_HorizontalAlignment_Center", resourceCulture);
            }
        }
        
        public static string LayoutControl_HorizontalAlignment_Left {
            get {
                return ResourceManager.GetString("LayoutControl_HorizontalAlignment_Left", resourceCulture);
            }
        }
        
        public static string LayoutControl_HorizontalAlignment_Right {
            get {
                return ResourceManager.GetString("LayoutControl_HorizontalAlignment_Right", resourceCulture);
            }
        }
        
        public static string LayoutControl_HorizontalAlignment_Stretch {
            get {
                return ResourceManager.GetString("LayoutControl_HorizontalAlignment_Stretch", resourceCulture);
            }
        }
        
        public static string LayoutControl_SelectParent {
            get {
                return ResourceManager.GetString("LayoutControl_SelectParent", resourceCulture);
            }
        }
        
        public static string LayoutControl_VerticalAlignment_Bottom {
            get {
                return ResourceManager.GetString("LayoutControl_VerticalAlignment_Bottom", resourceCulture);
            }
        }
        
        public static string LayoutControl_VerticalAlignment_Center {
            get {
                return ResourceManager.GetString("LayoutControl_VerticalAlignment_Center", resourceCulture);
            }
        }
        
        public static string LayoutControl_VerticalAlignment_Stretch {
            get {
                return ResourceManager.GetString("LayoutControl_VerticalAlignment_Stretch", resourceCulture);
            }
        }
        
        public static string LayoutControl_VerticalAlignment_Top {
            get {
                return ResourceManager.GetString("LayoutControl_VerticalAlignment_Top", resourceCulture);
            }
        }
        
        public static string LowImportance {
            get {
                return ResourceManager.GetString("LowImportance", resourceCulture);
            }
        }
        
        public static string MapAerialCommand {
            get {
                return ResourceManager.GetString("MapAerialCommand", resourceCulture);
            }
        }
        
        public static string MapAerialOnDemandCommand {
            get {
                return ResourceManager.GetString("MapAerialOnDemandCommand", resourceCulture);
            }
        }
        
        public static string MapBirdseyeCommand {
            get {
                return ResourceManager.GetString("MapBirdseyeCommand", resourceCulture);
            }
        }
        
        public static string MapCanvasDarkCommand {
            get {
                return ResourceManager.GetString("MapCanvasDarkCommand", resourceCulture);
            }
        }
        
        public static string MapCanvasGrayCommand {
            get {
                return ResourceManager.GetString("MapCanvasGrayCommand", resourceCulture);
            }
        }
        
        public static string MapCanvasLightCommand {
            get {
                return ResourceManager.GetString("MapCanvasLightCommand", resourceCulture);
            }
        }
        
        public static string MapEastChar {
            get {
                return ResourceManager.GetString("MapEastChar", resourceCulture);
            }
        }
        
        public static string MapLabelsVisibleCommand {
            get {
                return ResourceManager.GetString("MapLabelsVisibleCommand", resourceCulture);
            }
        }
        
        public static string MapMapScaleKilometerFormat {
            get {
                return ResourceManager.GetString("MapMapScaleKilometerFormat", resourceCulture);
            }
        }
        
        public static string MapMapScaleMeterFormat {
            get {
                return ResourceManager.GetString("MapMapScaleMeterFormat", resourceCulture);
            }
        }
        
        public static string MapMapScaleMileFormat {
            get {
                return ResourceManager.GetString("MapMapScaleMileFormat", resourceCulture);
            }
        }
        
        public static string MapNorthChar {
            get {
                return ResourceManager.GetString("MapNorthChar", resourceCulture);
            }
        }
        
        public static string MapOsmCycleCommand {
            get {
                return ResourceManager.GetString("MapOsmCycleCommand", resourceCulture);
            }
        }
        
        public static string MapOsmHumanitarianCommand {
            get {
                return ResourceManager.GetString("MapOsmHumanitarianCommand", resourceCulture);
            }
        }
        
        public static string MapOsmMapQuestOpenCommand {
            get {
                return ResourceManager.GetString("MapOsmMapQuestOpenCommand", resourceCulture);
            }
        }
        
        public static string MapOsmStandardCommand {
            get {
                return ResourceManager.GetString("MapOsmStandardCommand", resourceCulture);
            }
        }
        
        public static string MapOsmTransportCommand {
            get {
                return ResourceManager.GetString("MapOsmTransportCommand", resourceCulture);
            }
        }
        
        public static string MapPhysicalCommand {
            get {
                return ResourceManager.GetString("MapPhysicalCommand", resourceCulture);
            }
        }
        
        public static string MapPresetZoomLevelCity {
            get {
                return ResourceManager.GetString("MapPresetZoomLevelCity", resourceCulture);
            }
        }
        
        public static string MapPresetZoomLevelNeighborhood {
            get {
                return ResourceManager.GetString("MapPresetZoomLevelNeighborhood", resourceCulture);
            }
        }
        
        public static string MapPresetZoomLevelRegion {
            get {
                return ResourceManager.GetString("MapPresetZoomLevelRegion", resourceCulture);
            }
        }
        
        public static string MapPresetZoomLevelState {
            get {
                return ResourceManager.GetString("MapPresetZoomLevelState", resourceCulture);
            }
        }
        
        public static string MapPresetZoomLevelWorld {
            get {
                return ResourceManager.GetString("MapPresetZoomLevelWorld", resourceCulture);
            }
        }
        
        public static string MapRoadCommand {
            get {
                return ResourceManager.GetString("MapRoadCommand", resourceCulture);
            }
        }
        
        public static string MapRoadOnDemandCommand {
            get {
                return ResourceManager.GetString("MapRoadOnDemandCommand", resourceCulture);
            }
        }
        
        public static string MapShadedReliefCommand {
            get {
                return ResourceManager.GetString("MapShadedReliefCommand", resourceCulture);
            }
        }
        
        public static string MapSouthChar {
            get {
                return ResourceManager.GetString("MapSouthChar", resourceCulture);
            }
        }
        
        public static string MapTerrainBaseCommand {
            get {
                return ResourceManager.GetString("MapTerrainBaseCommand", resourceCulture);
            }
        }
        
        public static string MapTopographicCommand {
            get {
                return ResourceManager.GetString("MapTopographicCommand", resourceCulture);
            }
        }
        
        public static string MapWestChar {
            get {
                return ResourceManager.GetString("MapWestChar", resourceCulture);
            }
        }
        
        public static string MaskedInputErrorMessageInvalid {
            get {
                return ResourceManager.GetString("MaskedInputErrorMessageInvalid", resourceCulture);
            }
        }
        
        public static string MaskedInputErrorMessageRequired {
            get {
                return ResourceManager.GetString("MaskedInputErrorMessageRequired", resourceCulture);
            }
        }
        
        public static string MaskedInputErrorMessageValidation {
            get {
                return ResourceManager.GetString("MaskedInputErrorMessageValidation", resourceCulture);
            }
        }
        
        public static string Maximize {
            get {
                return ResourceManager.GetString("Maximize", resourceCulture);
            }
        }
        
        public static string MediaPlayerOpenFailed {
            get {
                return ResourceManager.GetString("MediaPlayerOpenFailed", resourceCulture);
            }
        }
        
        public static string MediaPlayerTimeStatusSeparator {
            get {
                return ResourceManager.GetString("MediaPlayerTimeStatusSeparator", resourceCulture);
            }
        }
        
        public static string MediaPlayerToggleFullScreen {
            get {
                return ResourceManager.GetString("MediaPlayerToggleFullScreen", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipMute {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipMute", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipNextChapter {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipNextChapter", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipPlay {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipPlay", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipPlaylist {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipPlaylist", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipPreviousChapter {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipPreviousChapter", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipStop {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipStop", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipTitle {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipTitle", resourceCulture);
            }
        }
        
        public static string MediaPlayerTooltipVolume {
            get {
                return ResourceManager.GetString("MediaPlayerTooltipVolume", resourceCulture);
            }
        }
        
        public static string MillisecondShort {
            get {
                return ResourceManager.GetString("MillisecondShort", resourceCulture);
            }
        }
        
        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        
        public static string MiscCategory {
            get {
                return ResourceManager.GetString("MiscCategory", resourceCulture);
            }
        }
        
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        public static string Months {
            get {
                return ResourceManager.GetString("Months", resourceCulture);
            }
        }
        
        public static string MoveBottom {
            get {
                return ResourceManager.GetString("MoveBottom", resourceCulture);
            }
        }
        
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        public static string MoveEnd {
            get {
                return ResourceManager.GetString("MoveEnd", resourceCulture);
            }
        }
        
        public static string MoveFirst {
            get {
                return ResourceManager.GetString("MoveFirst", resourceCulture);
            }
        }
        
        public static string MoveHome {
            get {
                return ResourceManager.GetString("MoveHome", resourceCulture);
            }
        }
        
        public static string MoveLast {
            get {
                return ResourceManager.GetString("MoveLast", resourceCulture);
            }
        }
        
        public static string MoveLeft {
            get {
                return ResourceManager.GetString("MoveLeft", resourceCulture);
            }
        }
        
        public static string MoveNext {
            get {
                return ResourceManager.GetString("MoveNext", resourceCulture);
            }
        }
        
        public static string MovePageDown {
            get {
                return ResourceManager.GetString("MovePageDown", resourceCulture);
            }
        }
        
        public static string MovePageUp {
            get {
                return ResourceManager.GetString("MovePageUp", resourceCulture);
            }
        }
        
        public static string MovePrevious {
            get {
                return ResourceManager.GetString("MovePrevious", resourceCulture);
            }
        }
        
        public static string MoveRight {
            get {
                return ResourceManager.GetString("MoveRight", resourceCulture);
            }
        }
        
        public static string MoveTop {
            get {
                return ResourceManager.GetString("MoveTop", resourceCulture);
            }
        }
        
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        public static string NextAppointment {
            get {
                return ResourceManager.GetString("NextAppointment", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoAppointments {
            get {
                return ResourceManager.GetString("NoAppointments", resourceCulture);
            }
        }
        
        public static string NoEndDate {
            get {
                return ResourceManager.GetString("NoEndDate", resourceCulture);
            }
        }
        
        public static string NotAllowedEditorSettings {
            get {
                return ResourceManager.GetString("NotAllowedEditorSettings", resourceCulture);
            }
        }
        
        public static string Occurrences {
            get {
                return ResourceManager.GetString("Occurrences", resourceCulture);
            }
        }
        
        public static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        public static string OfEvery {
            get {
                return ResourceManager.GetString("OfEvery", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string Open_Close {
            get {
                return ResourceManager.GetString("Open_Close", resourceCulture);
            }
        }
        
        public static string OpenOccurrence {
            get {
                return ResourceManager.GetString("OpenOccurrence", resourceCulture);
            }
        }
        
        public static string OpenRecurringItem {
            get {
                return ResourceManager.GetString("OpenRecurringItem", resourceCulture);
            }
        }
        
        public static string OpenRecurringItemQuestion {
            get {
                return ResourceManager.GetString("OpenRecurringItemQuestion", resourceCulture);
            }
        }
        
        public static string OpenSeries {
            get {
                return ResourceManager.GetString("OpenSeries", resourceCulture);
            }
        }
        
        public static string OutlookBarConfigureButtons {
            get {
                return ResourceManager.GetString("OutlookBarConfigureButtons", resourceCulture);
            }
        }
        
        public static string OutlookBarHorizontalSplitter {
            get {
                return ResourceManager.GetString("OutlookBarHorizontalSplitter", resourceCulture);
            }
        }
        
        public static string OutlookBarVerticalResizer {
            get {
                return ResourceManager.GetString("OutlookBarVerticalResizer", resourceCulture);
            }
        }
        
        public static string OutOfOffice {
            get {
                return ResourceManager.GetString("OutOfOffice", resourceCulture);
            }
        }
        
        public static string PanelBarExpandModePropertyDescription {
            get {
                return ResourceManager.GetString("PanelBarExpandModePropertyDescription", resourceCulture);
            }
        }
        
        public static string PanelBarIsSelectedPropertyDescription {
            get {
                return ResourceManager.GetString("PanelBarIsSelectedPropertyDescription", resourceCulture);
            }
        }
        
        public static string PanelBarItemOnApplyTemplateInvalidOperation {
            get {
                return ResourceManager.GetString("PanelBarItemOnApplyTemplateInvalidOperation", resourceCulture);
            }
        }
        
        public static string PanelBarItemOnApplyTemplateInvalidOperation1 {
            get {
                return ResourceManager.GetString("PanelBarItemOnApplyTemplateInvalidOperation1", resourceCulture);
            }
        }
        
        public static string PanelBarSecondLevelTemplatePropertyDescription {
            get {
                return ResourceManager.GetString("PanelBarSecondLevelTemplatePropertyDescription", resourceCulture);
            }
        }
        
        public static string PanelBarSelectedValuePathPropertyDescription {
            get {
                return ResourceManager.GetString("PanelBarSelectedValuePathPropertyDescription", resourceCulture);
            }
        }
        
        public static string PanelBarTopLevelTemplatePropertyDescription {
            get {
                return ResourceManager.GetString("PanelBarTopLevelTemplatePropertyDescription", resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        public static string Pin {
            get {
                return ResourceManager.GetString("Pin", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateAverage {
            get {
                return ResourceManager.GetString("Pivot_AggregateAverage", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateCount {
            get {
                return ResourceManager.GetString("Pivot_AggregateCount", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateMax {
            get {
                return ResourceManager.GetString("Pivot_AggregateMax", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateMin {
            get {
                return ResourceManager.GetString("Pivot_AggregateMin", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateP0ofP1 {
            get {
                return ResourceManager.GetString("Pivot_AggregateP0ofP1", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateProduct {
            get {
                return ResourceManager.GetString("Pivot_AggregateProduct", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateStdDev {
            get {
                return ResourceManager.GetString("Pivot_AggregateStdDev", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateStdDevP {
            get {
                return ResourceManager.GetString("Pivot_AggregateStdDevP", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateSum {
            get {
                return ResourceManager.GetString("Pivot_AggregateSum", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateVar {
            get {
                return ResourceManager.GetString("Pivot_AggregateVar", resourceCulture);
            }
        }
        
        public static string Pivot_AggregateVarP {
            get {
                return ResourceManager.GetString("Pivot_AggregateVarP", resourceCulture);
            }
        }
        
        public static string Pivot_CalculatedFields {
            get {
                return ResourceManager.GetString("Pivot_CalculatedFields", resourceCulture);
            }
        }
        
        public static string Pivot_Column {
            get {
                return ResourceManager.GetString("Pivot_Column", resourceCulture);
            }
        }
        
        public static string Pivot_DayGroup {
            get {
                return ResourceManager.GetString("Pivot_DayGroup", resourceCulture);
            }
        }
        
        public static string Pivot_GrandTotal {
            get {
                return ResourceManager.GetString("Pivot_GrandTotal", resourceCulture);
            }
        }
        
        public static string Pivot_GroupP0AggregateP1 {
            get {
                return ResourceManager.GetString("Pivot_GroupP0AggregateP1", resourceCulture);
            }
        }
        
        public static string Pivot_HourGroup {
            get {
                return ResourceManager.GetString("Pivot_HourGroup", resourceCulture);
            }
        }
        
        public static string Pivot_MinuteGroup {
            get {
                return ResourceManager.GetString("Pivot_MinuteGroup", resourceCulture);
            }
        }
        
        public static string Pivot_MonthGroup {
            get {
                return ResourceManager.GetString("Pivot_MonthGroup", resourceCulture);
            }
        }
        
        public static string Pivot_MoreFields {
            get {
                return ResourceManager.GetString("Pivot_MoreFields", resourceCulture);
            }
        }
        
        public static string Pivot_P0Total {
            get {
                return ResourceManager.GetString("Pivot_P0Total", resourceCulture);
            }
        }
        
        public static string Pivot_QuarterGroup {
            get {
                return ResourceManager.GetString("Pivot_QuarterGroup", resourceCulture);
            }
        }
        
        public static string Pivot_Row {
            get {
                return ResourceManager.GetString("Pivot_Row", resourceCulture);
            }
        }
        
        public static string Pivot_SecondGroup {
            get {
                return ResourceManager.GetString("Pivot_SecondGroup", resourceCulture);
            }
        }
        
        public static string Pivot_TotalP0 {
            get {
                return ResourceManager.GetString("Pivot_TotalP0", resourceCulture);
            }
        }
        
        public static string Pivot_Value {
            get {
                return ResourceManager.GetString("Pivot_Value", resourceCulture);
            }
        }
        
        public static string Pivot_Values {
            get {
                return ResourceManager.GetString("Pivot_Values", resourceCulture);
            }
        }
        
        public static string Pivot_WeekGroup {
            get {
                return ResourceManager.GetString("Pivot_WeekGroup", resourceCulture);
            }
        }
        
        public static string Pivot_YearGroup {
            get {
                return ResourceManager.GetString("Pivot_YearGroup", resourceCulture);
            }
        }
        
        public static string PivotFieldList_And {
            get {
                return ResourceManager.GetString("PivotFieldList_And", resourceCulture);
            }
        }
        
        public static string PivotFieldList_AscendingBy {
            get {
                return ResourceManager.GetString("PivotFieldList_AscendingBy", resourceCulture);
            }
        }
        
        public static string PivotFieldList_BaseField {
            get {
                return ResourceManager.GetString("PivotFieldList_BaseField", resourceCulture);
            }
        }
        
        public static string PivotFieldList_BaseItem {
            get {
                return ResourceManager.GetString("PivotFieldList_BaseItem", resourceCulture);
            }
        }
        
        public static string PivotFieldList_BeginsWith {
            get {
                return ResourceManager.GetString("PivotFieldList_BeginsWith", resourceCulture);
            }
        }
        
        public static string PivotFieldList_BottomItems {
            get {
                return ResourceManager.GetString("PivotFieldList_BottomItems", resourceCulture);
            }
        }
        
        public static string PivotFieldList_By {
            get {
                return ResourceManager.GetString("PivotFieldList_By", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ChooseAggregateFunction {
            get {
                return ResourceManager.GetString("PivotFieldList_ChooseAggregateFunction", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ChooseFieldsToAddToReport {
            get {
                return ResourceManager.GetString("PivotFieldList_ChooseFieldsToAddToReport", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ClearCalculations {
            get {
                return ResourceManager.GetString("PivotFieldList_ClearCalculations", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ClearFilter {
            get {
                return ResourceManager.GetString("PivotFieldList_ClearFilter", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ColumnLabels {
            get {
                return ResourceManager.GetString("PivotFieldList_ColumnLabels", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ConditionEquals {
            get {
                return ResourceManager.GetString("PivotFieldList_ConditionEquals", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Contains {
            get {
                return ResourceManager.GetString("PivotFieldList_Contains", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DeferLayoutUpdate {
            get {
                return ResourceManager.GetString("PivotFieldList_DeferLayoutUpdate", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DescendingBy {
            get {
                return ResourceManager.GetString("PivotFieldList_DescendingBy", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DifferenceFrom {
            get {
                return ResourceManager.GetString("PivotFieldList_DifferenceFrom", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DoesNotBeginWith {
            get {
                return ResourceManager.GetString("PivotFieldList_DoesNotBeginWith", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DoesNotContains {
            get {
                return ResourceManager.GetString("PivotFieldList_DoesNotContains", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DoesNotEndWith {
            get {
                return ResourceManager.GetString("PivotFieldList_DoesNotEndWith", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DoesNotEqual {
            get {
                return ResourceManager.GetString("PivotFieldList_DoesNotEqual", resourceCulture);
            }
        }
        
        public static string PivotFieldList_DragFieldsBetweenAreasBelow {
            get {
                return ResourceManager.GetString("PivotFieldList_DragFieldsBetweenAreasBelow", resourceCulture);
            }
        }
        
        public static string PivotFieldList_EndsWith {
            get {
                return ResourceManager.GetString("PivotFieldList_EndsWith", resourceCulture);
            }
        }
        
        public static string PivotFieldList_FilterItemsP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_FilterItemsP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Format {
            get {
                return ResourceManager.GetString("PivotFieldList_Format", resourceCulture);
            }
        }
        
        public static string PivotFieldList_FormatCellsP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_FormatCellsP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_GeneralFormat {
            get {
                return ResourceManager.GetString("PivotFieldList_GeneralFormat", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IgnoreCase {
            get {
                return ResourceManager.GetString("PivotFieldList_IgnoreCase", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Index {
            get {
                return ResourceManager.GetString("PivotFieldList_Index", resourceCulture);
            }
        }
        
        public static string PivotFieldList_InvalidStepMessage {
            get {
                return ResourceManager.GetString("PivotFieldList_InvalidStepMessage", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IsBetween {
            get {
                return ResourceManager.GetString("PivotFieldList_IsBetween", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IsGreaterThan {
            get {
                return ResourceManager.GetString("PivotFieldList_IsGreaterThan", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IsGreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("PivotFieldList_IsGreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IsLessThan {
            get {
                return ResourceManager.GetString("PivotFieldList_IsLessThan", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IsLessThanOrEqualTo {
            get {
                return ResourceManager.GetString("PivotFieldList_IsLessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string PivotFieldList_IsNotBetween {
            get {
                return ResourceManager.GetString("PivotFieldList_IsNotBetween", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ItemFilterConditionCaption {
            get {
                return ResourceManager.GetString("PivotFieldList_ItemFilterConditionCaption", resourceCulture);
            }
        }
        
        public static string PivotFieldList_LabelFilter {
            get {
                return ResourceManager.GetString("PivotFieldList_LabelFilter", resourceCulture);
            }
        }
        
        public static string PivotFieldList_LabelFilterP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_LabelFilterP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_MoreAggregateOptions {
            get {
                return ResourceManager.GetString("PivotFieldList_MoreAggregateOptions", resourceCulture);
            }
        }
        
        public static string PivotFieldList_MoreCalculationOptions {
            get {
                return ResourceManager.GetString("PivotFieldList_MoreCalculationOptions", resourceCulture);
            }
        }
        
        public static string PivotFieldList_MoreSortingOptions {
            get {
                return ResourceManager.GetString("PivotFieldList_MoreSortingOptions", resourceCulture);
            }
        }
        
        public static string PivotFieldList_NoCalculation {
            get {
                return ResourceManager.GetString("PivotFieldList_NoCalculation", resourceCulture);
            }
        }
        
        public static string PivotFieldList_None {
            get {
                return ResourceManager.GetString("PivotFieldList_None", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Null {
            get {
                return ResourceManager.GetString("PivotFieldList_Null", resourceCulture);
            }
        }
        
        public static string PivotFieldList_NumberFormat {
            get {
                return ResourceManager.GetString("PivotFieldList_NumberFormat", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentDifferenceFrom {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentDifferenceFrom", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentOf {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentOf", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentOfColumnTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentOfColumnTotal", resourceCulture);
            }
        }
    }
}
