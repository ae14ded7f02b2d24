namespace StatUs.UI.Properties {
    // Strongly typed accessor of the main program's UI resources (Resources.resx beside it), in the form
    // ResGen writes. The first commit had neither this class nor its .resx: both were written from the names
    // the UI files read. Pictures are blank placeholders. MelteRio.UI.Properties.Resources reads the same entries.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StatUs.UI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap AllExceptWeightHProfile {
            get {
                object obj = ResourceManager.GetObject("AllExceptWeightHProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AllExceptWeightHProfileBottomIcon {
            get {
                object obj = ResourceManager.GetObject("AllExceptWeightHProfileBottomIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AllHProfile {
            get {
                object obj = ResourceManager.GetObject("AllHProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AllHProfileBottomIcon {
            get {
                object obj = ResourceManager.GetObject("AllHProfileBottomIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AllWeightBracketsSchema {
            get {
                object obj = ResourceManager.GetObject("AllWeightBracketsSchema", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Angle {
            get {
                object obj = ResourceManager.GetObject("Angle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Angle48 {
            get {
                object obj = ResourceManager.GetObject("Angle48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AnyConsole {
            get {
                object obj = ResourceManager.GetObject("AnyConsole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AnyConsoleIcon {
            get {
                object obj = ResourceManager.GetObject("AnyConsoleIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ApplyCalcSettings {
            get {
                object obj = ResourceManager.GetObject("ApplyCalcSettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArmWeightAnker0 {
            get {
                object obj = ResourceManager.GetObject("ArmWeightAnker0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArmWeightAnker1 {
            get {
                object obj = ResourceManager.GetObject("ArmWeightAnker1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArmWeightAnker2 {
            get {
                object obj = ResourceManager.GetObject("ArmWeightAnker2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArmWeightAnkerIcon0 {
            get {
                object obj = ResourceManager.GetObject("ArmWeightAnkerIcon0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArmWeightAnkerIcon1 {
            get {
                object obj = ResourceManager.GetObject("ArmWeightAnkerIcon1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ArmWeightAnkerIcon2 {
            get {
                object obj = ResourceManager.GetObject("ArmWeightAnkerIcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AutoOptimize {
            get {
                object obj = ResourceManager.GetObject("AutoOptimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BestWhite {
            get {
                object obj = ResourceManager.GetObject("BestWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BetweenFloorConsole {
            get {
                object obj = ResourceManager.GetObject("BetweenFloorConsole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BetweenFloorConsoleIcon {
            get {
                object obj = ResourceManager.GetObject("BetweenFloorConsoleIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Break {
            get {
                object obj = ResourceManager.GetObject("Break", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bug_16 {
            get {
                object obj = ResourceManager.GetObject("Bug_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bug_32 {
            get {
                object obj = ResourceManager.GetObject("Bug_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BySNIP100 {
            get {
                object obj = ResourceManager.GetObject("BySNIP100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BySNIP1000 {
            get {
                object obj = ResourceManager.GetObject("BySNIP1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BySNIP250 {
            get {
                object obj = ResourceManager.GetObject("BySNIP250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BySNIP500 {
            get {
                object obj = ResourceManager.GetObject("BySNIP500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BySNIP95 {
            get {
                object obj = ResourceManager.GetObject("BySNIP95", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CA {
            get {
                object obj = ResourceManager.GetObject("CA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalculateTables {
            get {
                object obj = ResourceManager.GetObject("CalculateTables", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalculationSchema {
            get {
                object obj = ResourceManager.GetObject("CalculationSchema", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalculationSchemaIcon {
            get {
                object obj = ResourceManager.GetObject("CalculationSchemaIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalculationSchemaToNewFile {
            get {
                object obj = ResourceManager.GetObject("CalculationSchemaToNewFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalculationSchemaToNewFileIcon {
            get {
                object obj = ResourceManager.GetObject("CalculationSchemaToNewFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ceiling {
            get {
                object obj = ResourceManager.GetObject("Ceiling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CellRules {
            get {
                object obj = ResourceManager.GetObject("CellRules", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Center {
            get {
                object obj = ResourceManager.GetObject("Center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Center48 {
            get {
                object obj = ResourceManager.GetObject("Center48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Check24 {
            get {
                object obj = ResourceManager.GetObject("Check24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckIcon {
            get {
                object obj = ResourceManager.GetObject("CheckIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CloneFile {
            get {
                object obj = ResourceManager.GetObject("CloneFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CloneFileIcon {
            get {
                object obj = ResourceManager.GetObject("CloneFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close16 {
            get {
                object obj = ResourceManager.GetObject("Close16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close16Red {
            get {
                object obj = ResourceManager.GetObject("Close16Red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close32 {
            get {
                object obj = ResourceManager.GetObject("Close32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close32Icon {
            get {
                object obj = ResourceManager.GetObject("Close32Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CloseAll {
            get {
                object obj = ResourceManager.GetObject("CloseAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CloseFileIcon {
            get {
                object obj = ResourceManager.GetObject("CloseFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColorThemeMainDiff {
            get {
                object obj = ResourceManager.GetObject("ColorThemeMainDiff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColorThemeMainOnlyOne {
            get {
                object obj = ResourceManager.GetObject("ColorThemeMainOnlyOne", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColorsResultsClassic {
            get {
                object obj = ResourceManager.GetObject("ColorsResultsClassic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColorsResultsSimple {
            get {
                object obj = ResourceManager.GetObject("ColorsResultsSimple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColumnWidth {
            get {
                object obj = ResourceManager.GetObject("ColumnWidth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CompareSettings48 {
            get {
                object obj = ResourceManager.GetObject("CompareSettings48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteAll {
            get {
                object obj = ResourceManager.GetObject("DeleteAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DifferentWall {
            get {
                object obj = ResourceManager.GetObject("DifferentWall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DifferentWallIcon {
            get {
                object obj = ResourceManager.GetObject("DifferentWallIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DistWeightToVProfile {
            get {
                object obj = ResourceManager.GetObject("DistWeightToVProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DistrictBuildings_ru_Ru {
            get {
                return ResourceManager.GetString("DistrictBuildings_ru_Ru", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Down {
            get {
                object obj = ResourceManager.GetObject("Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DownIcon {
            get {
                object obj = ResourceManager.GetObject("DownIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Download24 {
            get {
                object obj = ResourceManager.GetObject("Download24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DownloadIcon16 {
            get {
                object obj = ResourceManager.GetObject("DownloadIcon16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Drawing32 {
            get {
                object obj = ResourceManager.GetObject("Drawing32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edit {
            get {
                object obj = ResourceManager.GetObject("Edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edit16 {
            get {
                object obj = ResourceManager.GetObject("Edit16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditAlloy {
            get {
                object obj = ResourceManager.GetObject("EditAlloy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditAnkers {
            get {
                object obj = ResourceManager.GetObject("EditAnkers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditBrackets {
            get {
                object obj = ResourceManager.GetObject("EditBrackets", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditEccenric {
            get {
                object obj = ResourceManager.GetObject("EditEccenric", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditExtenders {
            get {
                object obj = ResourceManager.GetObject("EditExtenders", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditHProfiles {
            get {
                object obj = ResourceManager.GetObject("EditHProfiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditIcon {
            get {
                object obj = ResourceManager.GetObject("EditIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditProfilesUnderWindow {
            get {
                object obj = ResourceManager.GetObject("EditProfilesUnderWindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditSettings {
            get {
                object obj = ResourceManager.GetObject("EditSettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditTopProfile {
            get {
                object obj = ResourceManager.GetObject("EditTopProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditVProfileConnector {
            get {
                object obj = ResourceManager.GetObject("EditVProfileConnector", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditVProfiles {
            get {
                object obj = ResourceManager.GetObject("EditVProfiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditWarnings {
            get {
                object obj = ResourceManager.GetObject("EditWarnings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditWindAnkers {
            get {
                object obj = ResourceManager.GetObject("EditWindAnkers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edit_32 {
            get {
                object obj = ResourceManager.GetObject("Edit_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditorDetailed {
            get {
                object obj = ResourceManager.GetObject("EditorDetailed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditorShort {
            get {
                object obj = ResourceManager.GetObject("EditorShort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] EmptyCursor {
            get {
                object obj = ResourceManager.GetObject("EmptyCursor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap ExcelImport {
            get {
                object obj = ResourceManager.GetObject("ExcelImport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Exclusive {
            get {
                object obj = ResourceManager.GetObject("Exclusive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExclusiveDark {
            get {
                object obj = ResourceManager.GetObject("ExclusiveDark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportIcon {
            get {
                object obj = ResourceManager.GetObject("ExportIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportSettings {
            get {
                object obj = ResourceManager.GetObject("ExportSettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportSettings16 {
            get {
                object obj = ResourceManager.GetObject("ExportSettings16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExportToExcel {
            get {
                object obj = ResourceManager.GetObject("ExportToExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Faq {
            get {
                object obj = ResourceManager.GetObject("Faq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter48 {
            get {
                object obj = ResourceManager.GetObject("Filter48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter48_NoEnabled {
            get {
                object obj = ResourceManager.GetObject("Filter48_NoEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Fixed {
            get {
                object obj = ResourceManager.GetObject("Fixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Formula {
            get {
                object obj = ResourceManager.GetObject("Formula", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Formula48 {
            get {
                object obj = ResourceManager.GetObject("Formula48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Frame {
            get {
                object obj = ResourceManager.GetObject("Frame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FrameDark {
            get {
                object obj = ResourceManager.GetObject("FrameDark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap H_Weight_Top {
            get {
                object obj = ResourceManager.GetObject("H_Weight_Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap H_Weight_UnderWindow {
            get {
                object obj = ResourceManager.GetObject("H_Weight_UnderWindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap H_Wind_Top {
            get {
                object obj = ResourceManager.GetObject("H_Wind_Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap H_Wind_UnderWindow {
            get {
                object obj = ResourceManager.GetObject("H_Wind_UnderWindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Help32 {
            get {
                object obj = ResourceManager.GetObject("Help32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HelpBlue16 {
            get {
                object obj = ResourceManager.GetObject("HelpBlue16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HelpGray16 {
            get {
                object obj = ResourceManager.GetObject("HelpGray16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HelpIcon {
            get {
                object obj = ResourceManager.GetObject("HelpIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap History16 {
            get {
                object obj = ResourceManager.GetObject("History16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Import {
            get {
                object obj = ResourceManager.GetObject("Import", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImportFromExcel {
            get {
                object obj = ResourceManager.GetObject("ImportFromExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImportIcon {
            get {
                object obj = ResourceManager.GetObject("ImportIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap InfoIcon {
            get {
                object obj = ResourceManager.GetObject("InfoIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Instagram {
            get {
                object obj = ResourceManager.GetObject("Instagram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IntermediaProfile {
            get {
                object obj = ResourceManager.GetObject("IntermediaProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IntermediaProfileIcon {
            get {
                object obj = ResourceManager.GetObject("IntermediaProfileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IntermediaTop {
            get {
                object obj = ResourceManager.GetObject("IntermediaTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IsAnkerWind {
            get {
                object obj = ResourceManager.GetObject("IsAnkerWind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IsExtenders {
            get {
                object obj = ResourceManager.GetObject("IsExtenders", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap KZ {
            get {
                object obj = ResourceManager.GetObject("KZ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap KeyIcon {
            get {
                object obj = ResourceManager.GetObject("KeyIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap KnowledgeBase {
            get {
                object obj = ResourceManager.GetObject("KnowledgeBase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_ax {
            get {
                object obj = ResourceManager.GetObject("L_ax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_azOverturn {
            get {
                object obj = ResourceManager.GetObject("L_azOverturn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_bx {
            get {
                object obj = ResourceManager.GetObject("L_bx", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_bz {
            get {
                object obj = ResourceManager.GetObject("L_bz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_bzOverturn {
            get {
                object obj = ResourceManager.GetObject("L_bzOverturn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_ex1 {
            get {
                object obj = ResourceManager.GetObject("L_ex1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_ex2 {
            get {
                object obj = ResourceManager.GetObject("L_ex2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap L_ex3 {
            get {
                object obj = ResourceManager.GetObject("L_ex3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Lamp16 {
            get {
                object obj = ResourceManager.GetObject("Lamp16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Left {
            get {
                object obj = ResourceManager.GetObject("Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeftIcon {
            get {
                object obj = ResourceManager.GetObject("LeftIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Lever {
            get {
                object obj = ResourceManager.GetObject("Lever", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeverAuto {
            get {
                object obj = ResourceManager.GetObject("LeverAuto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeverMin {
            get {
                object obj = ResourceManager.GetObject("LeverMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MZero {
            get {
                object obj = ResourceManager.GetObject("MZero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MZero48 {
            get {
                object obj = ResourceManager.GetObject("MZero48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mail {
            get {
                object obj = ResourceManager.GetObject("Mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MaxBracketsHStep {
            get {
                object obj = ResourceManager.GetObject("MaxBracketsHStep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MaxBracketsStep {
            get {
                object obj = ResourceManager.GetObject("MaxBracketsStep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Maximize {
            get {
                object obj = ResourceManager.GetObject("Maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Maximize48 {
            get {
                object obj = ResourceManager.GetObject("Maximize48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mini {
            get {
                object obj = ResourceManager.GetObject("Mini", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Minimize {
            get {
                object obj = ResourceManager.GetObject("Minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MultiLayerImage {
            get {
                object obj = ResourceManager.GetObject("MultiLayerImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MultiLayerImageNo {
            get {
                object obj = ResourceManager.GetObject("MultiLayerImageNo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewFileIcon {
            get {
                object obj = ResourceManager.GetObject("NewFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoConsole {
            get {
                object obj = ResourceManager.GetObject("NoConsole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoConsoleIcon {
            get {
                object obj = ResourceManager.GetObject("NoConsoleIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoDrawing32 {
            get {
                object obj = ResourceManager.GetObject("NoDrawing32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoFixed {
            get {
                object obj = ResourceManager.GetObject("NoFixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoHProfile {
            get {
                object obj = ResourceManager.GetObject("NoHProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoHProfileBottomIcon {
            get {
                object obj = ResourceManager.GetObject("NoHProfileBottomIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoImage {
            get {
                object obj = ResourceManager.GetObject("NoImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoIntermediaProfileIcon {
            get {
                object obj = ResourceManager.GetObject("NoIntermediaProfileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NoSeismic32 {
            get {
                object obj = ResourceManager.GetObject("NoSeismic32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Norm {
            get {
                object obj = ResourceManager.GetObject("Norm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Norm48 {
            get {
                object obj = ResourceManager.GetObject("Norm48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ok {
            get {
                object obj = ResourceManager.GetObject("Ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OneTopProfileLight {
            get {
                object obj = ResourceManager.GetObject("OneTopProfileLight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OneWeightBracketsSchema {
            get {
                object obj = ResourceManager.GetObject("OneWeightBracketsSchema", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnlyConsole {
            get {
                object obj = ResourceManager.GetObject("OnlyConsole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnlyConsoleIcon {
            get {
                object obj = ResourceManager.GetObject("OnlyConsoleIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnlyHProfile1 {
            get {
                object obj = ResourceManager.GetObject("OnlyHProfile1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnlyHProfileBottomIcon {
            get {
                object obj = ResourceManager.GetObject("OnlyHProfileBottomIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnlyWeightHProfile {
            get {
                object obj = ResourceManager.GetObject("OnlyWeightHProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OnlyWeightHProfileBottomIcon {
            get {
                object obj = ResourceManager.GetObject("OnlyWeightHProfileBottomIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OpenFile32 {
            get {
                object obj = ResourceManager.GetObject("OpenFile32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OpenFile321 {
            get {
                object obj = ResourceManager.GetObject("OpenFile321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OpenFileIcon {
            get {
                object obj = ResourceManager.GetObject("OpenFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OpenFolderIcon {
            get {
                object obj = ResourceManager.GetObject("OpenFolderIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Optimizer {
            get {
                object obj = ResourceManager.GetObject("Optimizer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Plus {
            get {
                object obj = ResourceManager.GetObject("Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Plus16 {
            get {
                object obj = ResourceManager.GetObject("Plus16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PlusIcon {
            get {
                object obj = ResourceManager.GetObject("PlusIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ProfileAnyInset {
            get {
                object obj = ResourceManager.GetObject("ProfileAnyInset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ProfileInset {
            get {
                object obj = ResourceManager.GetObject("ProfileInset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ProfileNoInset {
            get {
                object obj = ResourceManager.GetObject("ProfileNoInset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RU {
            get {
                object obj = ResourceManager.GetObject("RU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Recalculate {
            get {
                object obj = ResourceManager.GetObject("Recalculate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Redo {
            get {
                object obj = ResourceManager.GetObject("Redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RedoIcon {
            get {
                object obj = ResourceManager.GetObject("RedoIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Rename16 {
            get {
                object obj = ResourceManager.GetObject("Rename16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Responsibility {
            get {
                object obj = ResourceManager.GetObject("Responsibility", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ResponsibilityIcon {
            get {
                object obj = ResourceManager.GetObject("ResponsibilityIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ResponsibilityOff {
            get {
                object obj = ResourceManager.GetObject("ResponsibilityOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Right {
            get {
                object obj = ResourceManager.GetObject("Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RightIcon {
            get {
                object obj = ResourceManager.GetObject("RightIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SNiP {
            get {
                object obj = ResourceManager.GetObject("SNiP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SNiPIcon {
            get {
                object obj = ResourceManager.GetObject("SNiPIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SameWall {
            get {
                object obj = ResourceManager.GetObject("SameWall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SameWallIcon {
            get {
                object obj = ResourceManager.GetObject("SameWallIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveAllFilesIcon {
            get {
                object obj = ResourceManager.GetObject("SaveAllFilesIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveAsFile32 {
            get {
                object obj = ResourceManager.GetObject("SaveAsFile32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveAsFileIcon {
            get {
                object obj = ResourceManager.GetObject("SaveAsFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveDB {
            get {
                object obj = ResourceManager.GetObject("SaveDB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveFile {
            get {
                object obj = ResourceManager.GetObject("SaveFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveFile32 {
            get {
                object obj = ResourceManager.GetObject("SaveFile32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveFileIcon {
            get {
                object obj = ResourceManager.GetObject("SaveFileIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SearchIcon {
            get {
                object obj = ResourceManager.GetObject("SearchIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Seismic {
            get {
                object obj = ResourceManager.GetObject("Seismic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Seismic32 {
            get {
                object obj = ResourceManager.GetObject("Seismic32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SeismicHor {
            get {
                object obj = ResourceManager.GetObject("SeismicHor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SeismicHor32 {
            get {
                object obj = ResourceManager.GetObject("SeismicHor32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SeismicNo {
            get {
                object obj = ResourceManager.GetObject("SeismicNo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SeismicVert {
            get {
                object obj = ResourceManager.GetObject("SeismicVert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SeismicVert32 {
            get {
                object obj = ResourceManager.GetObject("SeismicVert32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SeismicYesNo {
            get {
                object obj = ResourceManager.GetObject("SeismicYesNo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Seismicity {
            get {
                object obj = ResourceManager.GetObject("Seismicity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SelectedBackColor {
            get {
                object obj = ResourceManager.GetObject("SelectedBackColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Settings48 {
            get {
                object obj = ResourceManager.GetObject("Settings48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsEdit48 {
            get {
                object obj = ResourceManager.GetObject("SettingsEdit48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsIcon {
            get {
                object obj = ResourceManager.GetObject("SettingsIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShowBad {
            get {
                object obj = ResourceManager.GetObject("ShowBad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShowBadValue48 {
            get {
                object obj = ResourceManager.GetObject("ShowBadValue48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShowDetailed48 {
            get {
                object obj = ResourceManager.GetObject("ShowDetailed48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShowShort48 {
            get {
                object obj = ResourceManager.GetObject("ShowShort48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShowValue {
            get {
                object obj = ResourceManager.GetObject("ShowValue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ShowValue48 {
            get {
                object obj = ResourceManager.GetObject("ShowValue48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SortByDate {
            get {
                object obj = ResourceManager.GetObject("SortByDate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SortByNumber {
            get {
                object obj = ResourceManager.GetObject("SortByNumber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatUsWhiteLogo {
            get {
                object obj = ResourceManager.GetObject("StatUsWhiteLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Summer {
            get {
                object obj = ResourceManager.GetObject("Summer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Summer48 {
            get {
                object obj = ResourceManager.GetObject("Summer48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SummerWinter {
            get {
                object obj = ResourceManager.GetObject("SummerWinter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SummerWinter48 {
            get {
                object obj = ResourceManager.GetObject("SummerWinter48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SummerWinterWhite {
            get {
                object obj = ResourceManager.GetObject("SummerWinterWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UnderWindowProfile {
            get {
                object obj = ResourceManager.GetObject("UnderWindowProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Undo {
            get {
                object obj = ResourceManager.GetObject("Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UndoIcon {
            get {
                object obj = ResourceManager.GetObject("UndoIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Up {
            get {
                object obj = ResourceManager.GetObject("Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UpIcon {
            get {
                object obj = ResourceManager.GetObject("UpIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Update_DataBase_48 {
            get {
                object obj = ResourceManager.GetObject("Update_DataBase_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VK {
            get {
                object obj = ResourceManager.GetObject("VK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VProfileAsTop {
            get {
                object obj = ResourceManager.GetObject("VProfileAsTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Version {
            get {
                object obj = ResourceManager.GetObject("Version", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WasherOnAll {
            get {
                object obj = ResourceManager.GetObject("WasherOnAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WasherOnWeight {
            get {
                object obj = ResourceManager.GetObject("WasherOnWeight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Weight48 {
            get {
                object obj = ResourceManager.GetObject("Weight48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindCalculated {
            get {
                object obj = ResourceManager.GetObject("WindCalculated", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindFixed {
            get {
                object obj = ResourceManager.GetObject("WindFixed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindFixedCalcAndDeflect {
            get {
                object obj = ResourceManager.GetObject("WindFixedCalcAndDeflect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindFixedCoefAero {
            get {
                object obj = ResourceManager.GetObject("WindFixedCoefAero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindFixedDeflect {
            get {
                object obj = ResourceManager.GetObject("WindFixedDeflect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindOff {
            get {
                object obj = ResourceManager.GetObject("WindOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindOnlyMinus {
            get {
                object obj = ResourceManager.GetObject("WindOnlyMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindPlusAndMinus {
            get {
                object obj = ResourceManager.GetObject("WindPlusAndMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindPlusEqualMinus {
            get {
                object obj = ResourceManager.GetObject("WindPlusEqualMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindWhite {
            get {
                object obj = ResourceManager.GetObject("WindWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindowsHorizontal {
            get {
                object obj = ResourceManager.GetObject("WindowsHorizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WindowsVertical {
            get {
                object obj = ResourceManager.GetObject("WindowsVertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Winter {
            get {
                object obj = ResourceManager.GetObject("Winter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Winter48 {
            get {
                object obj = ResourceManager.GetObject("Winter48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WinterWhite {
            get {
                object obj = ResourceManager.GetObject("WinterWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Word {
            get {
                object obj = ResourceManager.GetObject("Word", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WordIcon {
            get {
                object obj = ResourceManager.GetObject("WordIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WordLight {
            get {
                object obj = ResourceManager.GetObject("WordLight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YesNoSeismic32 {
            get {
                object obj = ResourceManager.GetObject("YesNoSeismic32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap YouTube {
            get {
                object obj = ResourceManager.GetObject("YouTube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap best {
            get {
                object obj = ResourceManager.GetObject("best", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy_32x32 {
            get {
                object obj = ResourceManager.GetObject("copy_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy_dark_32x32 {
            get {
                object obj = ResourceManager.GetObject("copy_dark_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap expense {
            get {
                object obj = ResourceManager.GetObject("expense", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap info24 {
            get {
                object obj = ResourceManager.GetObject("info24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pahomov {
            get {
                object obj = ResourceManager.GetObject("pahomov", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap paste_dark_32 {
            get {
                object obj = ResourceManager.GetObject("paste_dark_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap weight {
            get {
                object obj = ResourceManager.GetObject("weight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap www {
            get {
                object obj = ResourceManager.GetObject("www", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
