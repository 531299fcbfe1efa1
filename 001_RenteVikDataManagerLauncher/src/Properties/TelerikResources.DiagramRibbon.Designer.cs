namespace RenteVik.DataManager.Launcher.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TelerikResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Export To HTML.
        /// </summary>
        public static string DiagramRibbon_ExportToHtml {
            get {
                return ResourceManager.GetString("DiagramRibbon_ExportToHtml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export To Image.
        /// </summary>
        public static string DiagramRibbon_ExportToImage {
            get {
                return ResourceManager.GetString("DiagramRibbon_ExportToImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit To Window.
        /// </summary>
        public static string DiagramRibbon_FitToWindow {
            get {
                return ResourceManager.GetString("DiagramRibbon_FitToWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string DiagramRibbon_General {
            get {
                return ResourceManager.GetString("DiagramRibbon_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set overall properties for the diagram..
        /// </summary>
        public static string DiagramRibbon_GeneralDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_GeneralDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid.
        /// </summary>
        public static string DiagramRibbon_Grid {
            get {
                return ResourceManager.GetString("DiagramRibbon_Grid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid Color.
        /// </summary>
        public static string DiagramRibbon_GridColor {
            get {
                return ResourceManager.GetString("DiagramRibbon_GridColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string DiagramRibbon_Group {
            get {
                return ResourceManager.GetString("DiagramRibbon_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group the multiple shapes into one shape.
        ///
        ///NOTE: Will not work unless multiple shapes are selected..
        /// </summary>
        public static string DiagramRibbon_GroupDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_GroupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home.
        /// </summary>
        public static string DiagramRibbon_HomeTab {
            get {
                return ResourceManager.GetString("DiagramRibbon_HomeTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal Ruler.
        /// </summary>
        public static string DiagramRibbon_HorizontalRuler {
            get {
                return ResourceManager.GetString("DiagramRibbon_HorizontalRuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore Containers.
        /// </summary>
        public static string DiagramRibbon_IgnoreContainers {
            get {
                return ResourceManager.GetString("DiagramRibbon_IgnoreContainers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        public static string DiagramRibbon_Layout {
            get {
                return ResourceManager.GetString("DiagramRibbon_Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout Container Children.
        /// </summary>
        public static string DiagramRibbon_LayoutContainerChildren {
            get {
                return ResourceManager.GetString("DiagramRibbon_LayoutContainerChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrange and set layout information for the diagram.
        ///
        ///NOTE: Must have at least two diagram shapes on the diagram..
        /// </summary>
        public static string DiagramRibbon_LayoutDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_LayoutDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagram.
        /// </summary>
        public static string DiagramRibbon_MainPaletteHeaderText {
            get {
                return ResourceManager.GetString("DiagramRibbon_MainPaletteHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mind Map.
        /// </summary>
        public static string DiagramRibbon_MindMap {
            get {
                return ResourceManager.GetString("DiagramRibbon_MindMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mind Map Horizontal.
        /// </summary>
        public static string DiagramRibbon_MindMapHorizontal {
            get {
                return ResourceManager.GetString("DiagramRibbon_MindMapHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mind Map Vertical.
        /// </summary>
        public static string DiagramRibbon_MindMapVertical {
            get {
                return ResourceManager.GetString("DiagramRibbon_MindMapVertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Navigation Pane.
        /// </summary>
        public static string DiagramRibbon_NavigationPane {
            get {
                return ResourceManager.GetString("DiagramRibbon_NavigationPane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string DiagramRibbon_New {
            get {
                return ResourceManager.GetString("DiagramRibbon_New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string DiagramRibbon_Open {
            get {
                return ResourceManager.GetString("DiagramRibbon_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page.
        /// </summary>
        public static string DiagramRibbon_Page {
            get {
                return ResourceManager.GetString("DiagramRibbon_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste shape.
        /// </summary>
        public static string DiagramRibbon_Paste {
            get {
                return ResourceManager.GetString("DiagramRibbon_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste the copied diagram shapes into a diagram shape..
        /// </summary>
        public static string DiagramRibbon_PasteDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_PasteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path Tool.
        /// </summary>
        public static string DiagramRibbon_PathTool {
            get {
                return ResourceManager.GetString("DiagramRibbon_PathTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw/edit/move path points on the diagram..
        /// </summary>
        public static string DiagramRibbon_PathToolDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_PathToolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path toolNOTE: right click on the diagram to switch to the pointer tool..
        /// </summary>
        public static string DiagramRibbon_PathToolScreenTip {
            get {
                return ResourceManager.GetString("DiagramRibbon_PathToolScreenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil Tool.
        /// </summary>
        public static string DiagramRibbon_PencilTool {
            get {
                return ResourceManager.GetString("DiagramRibbon_PencilTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw/edit/move path points on the diagram..
        /// </summary>
        public static string DiagramRibbon_PencilToolDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_PencilToolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil Tool (ALT + O)
        ///
        ///NOTE: right click on the diagram to switch to the pointer tool.
        ///
        ///NOTE: Only line shapes can be drawn..
        /// </summary>
        public static string DiagramRibbon_PencilToolScreenTip {
            get {
                return ResourceManager.GetString("DiagramRibbon_PencilToolScreenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pointer Tool.
        /// </summary>
        public static string DiagramRibbon_PointerTool {
            get {
                return ResourceManager.GetString("DiagramRibbon_PointerTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use this tool to select and move shapes on the diagram..
        /// </summary>
        public static string DiagramRibbon_PointerToolDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_PointerToolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pointer Tool (ALT + Q).
        /// </summary>
        public static string DiagramRibbon_PointerToolScreenTip {
            get {
                return ResourceManager.GetString("DiagramRibbon_PointerToolScreenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string DiagramRibbon_Print {
            get {
                return ResourceManager.GetString("DiagramRibbon_Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string DiagramRibbon_Properties {
            get {
                return ResourceManager.GetString("DiagramRibbon_Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radial.
        /// </summary>
        public static string DiagramRibbon_Radial {
            get {
                return ResourceManager.GetString("DiagramRibbon_Radial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radial Tree.
        /// </summary>
        public static string DiagramRibbon_RadialTree {
            get {
                return ResourceManager.GetString("DiagramRibbon_RadialTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ractangle.
        /// </summary>
        public static string DiagramRibbon_RectangleShape {
            get {
                return ResourceManager.GetString("DiagramRibbon_RectangleShape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redo.
        /// </summary>
        public static string DiagramRibbon_Redo {
            get {
                return ResourceManager.GetString("DiagramRibbon_Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-Layout.
        /// </summary>
        public static string DiagramRibbon_ReLayout {
            get {
                return ResourceManager.GetString("DiagramRibbon_ReLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resizing.
        /// </summary>
        public static string DiagramRibbon_Resizing {
            get {
                return ResourceManager.GetString("DiagramRibbon_Resizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rotation.
        /// </summary>
        public static string DiagramRibbon_Rotation {
            get {
                return ResourceManager.GetString("DiagramRibbon_Rotation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Route All.
        /// </summary>
        public static string DiagramRibbon_RouteAll {
            get {
                return ResourceManager.GetString("DiagramRibbon_RouteAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string DiagramRibbon_Save {
            get {
                return ResourceManager.GetString("DiagramRibbon_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Default for Selection Mode.
        /// </summary>
        public static string DiagramRibbon_SelectionMode {
            get {
                return ResourceManager.GetString("DiagramRibbon_SelectionMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Backward.
        /// </summary>
        public static string DiagramRibbon_SendBackward {
            get {
                return ResourceManager.GetString("DiagramRibbon_SendBackward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send To Back.
        /// </summary>
        public static string DiagramRibbon_SendToBack {
            get {
                return ResourceManager.GetString("DiagramRibbon_SendToBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string DiagramRibbon_SettingsTab {
            get {
                return ResourceManager.GetString("DiagramRibbon_SettingsTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new shapes to the diagram..
        /// </summary>
        public static string DiagramRibbon_ShapeToolDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_ShapeToolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shape Tool.
        /// </summary>
        public static string DiagramRibbon_ShapeToolScreenTip {
            get {
                return ResourceManager.GetString("DiagramRibbon_ShapeToolScreenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Grid.
        /// </summary>
        public static string DiagramRibbon_ShowGrid {
            get {
                return ResourceManager.GetString("DiagramRibbon_ShowGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snap To Grid.
        /// </summary>
        public static string DiagramRibbon_SnapToGrid {
            get {
                return ResourceManager.GetString("DiagramRibbon_SnapToGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snap To Items.
        /// </summary>
        public static string DiagramRibbon_SnapToItems {
            get {
                return ResourceManager.GetString("DiagramRibbon_SnapToItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snap X.
        /// </summary>
        public static string DiagramRibbon_SnapX {
            get {
                return ResourceManager.GetString("DiagramRibbon_SnapX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snap Y.
        /// </summary>
        public static string DiagramRibbon_SnapY {
            get {
                return ResourceManager.GetString("DiagramRibbon_SnapY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sugiyama.
        /// </summary>
        public static string DiagramRibbon_Sugiyama {
            get {
                return ResourceManager.GetString("DiagramRibbon_Sugiyama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Tool.
        /// </summary>
        public static string DiagramRibbon_TextTool {
            get {
                return ResourceManager.GetString("DiagramRibbon_TextTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new txt shapes on the diagram..
        /// </summary>
        public static string DiagramRibbon_TextToolDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_TextToolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Tool.
        /// </summary>
        public static string DiagramRibbon_TextToolScreenTip {
            get {
                return ResourceManager.GetString("DiagramRibbon_TextToolScreenTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tip Over.
        /// </summary>
        public static string DiagramRibbon_TipOver {
            get {
                return ResourceManager.GetString("DiagramRibbon_TipOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tip Over Tree.
        /// </summary>
        public static string DiagramRibbon_TipOverTree {
            get {
                return ResourceManager.GetString("DiagramRibbon_TipOverTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toolbox.
        /// </summary>
        public static string DiagramRibbon_Toolbox {
            get {
                return ResourceManager.GetString("DiagramRibbon_Toolbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string DiagramRibbon_Tools {
            get {
                return ResourceManager.GetString("DiagramRibbon_Tools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use any of these tools to interact with the diagram..
        /// </summary>
        public static string DiagramRibbon_ToolsDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_ToolsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree.
        /// </summary>
        public static string DiagramRibbon_Tree {
            get {
                return ResourceManager.GetString("DiagramRibbon_Tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree Down.
        /// </summary>
        public static string DiagramRibbon_TreeDown {
            get {
                return ResourceManager.GetString("DiagramRibbon_TreeDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree Left.
        /// </summary>
        public static string DiagramRibbon_TreeLeft {
            get {
                return ResourceManager.GetString("DiagramRibbon_TreeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree Right.
        /// </summary>
        public static string DiagramRibbon_TreeRight {
            get {
                return ResourceManager.GetString("DiagramRibbon_TreeRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree Up.
        /// </summary>
        public static string DiagramRibbon_TreeUp {
            get {
                return ResourceManager.GetString("DiagramRibbon_TreeUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triangle.
        /// </summary>
        public static string DiagramRibbon_TriangleShape {
            get {
                return ResourceManager.GetString("DiagramRibbon_TriangleShape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        public static string DiagramRibbon_Undo {
            get {
                return ResourceManager.GetString("DiagramRibbon_Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungroup.
        /// </summary>
        public static string DiagramRibbon_Ungroup {
            get {
                return ResourceManager.GetString("DiagramRibbon_Ungroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungroup the selected group to the indivudal shapes the group contains.
        ///
        ///NOTE: Will only work on group shape..
        /// </summary>
        public static string DiagramRibbon_UngroupDescription {
            get {
                return ResourceManager.GetString("DiagramRibbon_UngroupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Free Connectors.
        /// </summary>
        public static string DiagramRibbon_UseFreeConnectors {
            get {
                return ResourceManager.GetString("DiagramRibbon_UseFreeConnectors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical Ruler.
        /// </summary>
        public static string DiagramRibbon_VerticalRuler {
            get {
                return ResourceManager.GetString("DiagramRibbon_VerticalRuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string DiagramRibbon_View {
            get {
                return ResourceManager.GetString("DiagramRibbon_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom To.
        /// </summary>
        public static string DiagramRibbon_Zoom {
            get {
                return ResourceManager.GetString("DiagramRibbon_Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dockable.
        /// </summary>
        public static string Dockable {
            get {
                return ResourceManager.GetString("Dockable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Documents.
        /// </summary>
        public static string Docking_ActiveDocuments {
            get {
                return ResourceManager.GetString("Docking_ActiveDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Panes.
        /// </summary>
        public static string Docking_ActivePanes {
            get {
                return ResourceManager.GetString("Docking_ActivePanes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide active pane.
        /// </summary>
        public static string Docking_HideActivePane {
            get {
                return ResourceManager.GetString("Docking_HideActivePane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview / Change Orientation.
        /// </summary>
        public static string Docking_PreviewHeader {
            get {
                return ResourceManager.GetString("Docking_PreviewHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bibliography fields for {0}.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographyFieldsFor {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographyFieldsFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Art.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Art {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Art", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Book.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Book {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Book", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Book section.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_BookSection {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_BookSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Case {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Case", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conference proceedings.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_ConferenceProceedings {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_ConferenceProceedings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document from website.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_DocumentFromWebsite {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_DocumentFromWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electronic source.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_ElectronicSource {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_ElectronicSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Film.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Film {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Film", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interview.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Interview {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Interview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal article.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_JournalArticle {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_JournalArticle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Misc {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Misc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patent.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Patent {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Patent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performance.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Performance {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Performance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodical article.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_PeriodicalArticle {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_PeriodicalArticle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Report {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sound recording.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_SoundRecording {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_SoundRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Website.
        /// </summary>
        public static string Documents_AddBibliographySource_BibliographySourceType_Website {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_BibliographySourceType_Website", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Bibliography Source.
        /// </summary>
        public static string Documents_AddBibliographySource_Header {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Recommended field].
        /// </summary>
        public static string Documents_AddBibliographySource_RecommendedField {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_RecommendedField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show All Bibliograpahy Fields.
        /// </summary>
        public static string Documents_AddBibliographySource_ShowAll {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_ShowAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag name.
        /// </summary>
        public static string Documents_AddBibliographySource_TagName {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_TagName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of this resource in the document.
        /// </summary>
        public static string Documents_AddBibliographySource_TagNameDescription {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_TagNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You need to give the citation a tag name that you will recognize when you insert it into document..
        /// </summary>
        public static string Documents_AddBibliographySource_TagNameNotEmpty {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_TagNameNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This tag name is already in use..
        /// </summary>
        public static string Documents_AddBibliographySource_TagNameUniqe {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_TagNameUniqe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of source.
        /// </summary>
        public static string Documents_AddBibliographySource_TypeOfSource {
            get {
                return ResourceManager.GetString("Documents_AddBibliographySource_TypeOfSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abbreviated case number.
        /// </summary>
        public static string Documents_BibliographicProperty_AbbreviatedCaseNumber {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_AbbreviatedCaseNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Album title.
        /// </summary>
        public static string Documents_BibliographicProperty_AlbumTitle {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_AlbumTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Artist.
        /// </summary>
        public static string Documents_BibliographicProperty_Artist {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Artist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Author.
        /// </summary>
        public static string Documents_BibliographicProperty_Author {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Book author.
        /// </summary>
        public static string Documents_BibliographicProperty_BookAuthor {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_BookAuthor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Book title.
        /// </summary>
        public static string Documents_BibliographicProperty_BookTitle {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_BookTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broadcaster.
        /// </summary>
        public static string Documents_BibliographicProperty_Broadcaster {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Broadcaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broadcast title.
        /// </summary>
        public static string Documents_BibliographicProperty_BroadcastTitle {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_BroadcastTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case number.
        /// </summary>
        public static string Documents_BibliographicProperty_CaseNumber {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_CaseNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chapter number.
        /// </summary>
        public static string Documents_BibliographicProperty_ChapterNumber {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ChapterNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string Documents_BibliographicProperty_City {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments.
        /// </summary>
        public static string Documents_BibliographicProperty_Comments {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friend suggested we use JSTOR.org as an electronic database for our literature survey..
        /// </summary>
        public static string Documents_BibliographicProperty_CommentsExampleText {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_CommentsExampleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compiler.
        /// </summary>
        public static string Documents_BibliographicProperty_Compiler {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Compiler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composer.
        /// </summary>
        public static string Documents_BibliographicProperty_Composer {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Composer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conductor.
        /// </summary>
        public static string Documents_BibliographicProperty_Conductor {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Conductor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conference publication name.
        /// </summary>
        public static string Documents_BibliographicProperty_ConferencePublicationName {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ConferencePublicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counsel.
        /// </summary>
        public static string Documents_BibliographicProperty_Counsel {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Counsel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country/Region.
        /// </summary>
        public static string Documents_BibliographicProperty_CountryRegion {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_CountryRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court.
        /// </summary>
        public static string Documents_BibliographicProperty_Court {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Court", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        public static string Documents_BibliographicProperty_Day {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day accessed.
        /// </summary>
        public static string Documents_BibliographicProperty_DayAccessed {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_DayAccessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string Documents_BibliographicProperty_Department {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Department", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Director.
        /// </summary>
        public static string Documents_BibliographicProperty_Director {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Director", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distributor.
        /// </summary>
        public static string Documents_BibliographicProperty_Distributor {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Distributor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D.O.I..
        /// </summary>
        public static string Documents_BibliographicProperty_DOI {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_DOI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edition.
        /// </summary>
        public static string Documents_BibliographicProperty_Edition {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Edition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editor.
        /// </summary>
        public static string Documents_BibliographicProperty_Editor {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Editor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jobs, &quot;How to Live&quot;, 1995.
        /// </summary>
        public static string Documents_BibliographicProperty_ExampleText {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ExampleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Institution.
        /// </summary>
        public static string Documents_BibliographicProperty_Institution {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Institution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interviewee.
        /// </summary>
        public static string Documents_BibliographicProperty_Interviewee {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Interviewee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interviewer.
        /// </summary>
        public static string Documents_BibliographicProperty_Interviewer {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Interviewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventor.
        /// </summary>
        public static string Documents_BibliographicProperty_Inventor {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Inventor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Issue.
        /// </summary>
        public static string Documents_BibliographicProperty_Issue {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Issue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal name.
        /// </summary>
        public static string Documents_BibliographicProperty_JournalName {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_JournalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Media type.
        /// </summary>
        public static string Documents_BibliographicProperty_MediaType {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_MediaType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string Documents_BibliographicProperty_Medium {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string Documents_BibliographicProperty_Month {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month accessed.
        /// </summary>
        public static string Documents_BibliographicProperty_MonthAccessed {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_MonthAccessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan..
        /// </summary>
        public static string Documents_BibliographicProperty_MonthExample {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_MonthExample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of webpage.
        /// </summary>
        public static string Documents_BibliographicProperty_NameOfWebpage {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_NameOfWebpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of website.
        /// </summary>
        public static string Documents_BibliographicProperty_NameOfWebsite {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_NameOfWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of volumes.
        /// </summary>
        public static string Documents_BibliographicProperty_NumberOfVolumes {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_NumberOfVolumes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pages.
        /// </summary>
        public static string Documents_BibliographicProperty_Pages {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Pages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patent number.
        /// </summary>
        public static string Documents_BibliographicProperty_PatentNumber {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_PatentNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performer.
        /// </summary>
        public static string Documents_BibliographicProperty_Performer {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Performer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodical title.
        /// </summary>
        public static string Documents_BibliographicProperty_PeriodicalTitle {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_PeriodicalTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place published.
        /// </summary>
        public static string Documents_BibliographicProperty_PlacePublished {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_PlacePublished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Producer.
        /// </summary>
        public static string Documents_BibliographicProperty_ProducerName {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ProducerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Production company.
        /// </summary>
        public static string Documents_BibliographicProperty_ProductionCompany {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ProductionCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Publication title.
        /// </summary>
        public static string Documents_BibliographicProperty_PublicationTitle {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_PublicationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Publisher.
        /// </summary>
        public static string Documents_BibliographicProperty_Publisher {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Publisher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording number.
        /// </summary>
        public static string Documents_BibliographicProperty_RecordingNumber {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_RecordingNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        public static string Documents_BibliographicProperty_Report {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report type.
        /// </summary>
        public static string Documents_BibliographicProperty_ReportType {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ReportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short title.
        /// </summary>
        public static string Documents_BibliographicProperty_ShortTitle {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_ShortTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard number.
        /// </summary>
        public static string Documents_BibliographicProperty_StandardNumber {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_StandardNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State/Province.
        /// </summary>
        public static string Documents_BibliographicProperty_StateProvince {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_StateProvince", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Station.
        /// </summary>
        public static string Documents_BibliographicProperty_Station {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Station", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theater.
        /// </summary>
        public static string Documents_BibliographicProperty_Theater {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Theater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Documents_BibliographicProperty_Title {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Psychology to Go.
        /// </summary>
        public static string Documents_BibliographicProperty_TitleExampleText {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_TitleExampleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Translator.
        /// </summary>
        public static string Documents_BibliographicProperty_Translator {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Translator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Documents_BibliographicProperty_Type {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL.
        /// </summary>
        public static string Documents_BibliographicProperty_URL {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string Documents_BibliographicProperty_Version {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        public static string Documents_BibliographicProperty_Volume {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writer.
        /// </summary>
        public static string Documents_BibliographicProperty_Writer {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Writer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string Documents_BibliographicProperty_Year {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year accessed.
        /// </summary>
        public static string Documents_BibliographicProperty_YearAccessed {
            get {
                return ResourceManager.GetString("Documents_BibliographicProperty_YearAccessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Groups.
        /// </summary>
        public static string Documents_ChangeEditingPermissionsDialog_Groups {
            get {
                return ResourceManager.GetString("Documents_ChangeEditingPermissionsDialog_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change editing permissions.
        /// </summary>
        public static string Documents_ChangeEditingPermissionsDialog_Header {
            get {
                return ResourceManager.GetString("Documents_ChangeEditingPermissionsDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        public static string Documents_ChangeEditingPermissionsDialog_Users {
            get {
                return ResourceManager.GetString("Documents_ChangeEditingPermissionsDialog_Users", resourceCulture);
            }
        }
    }
}
