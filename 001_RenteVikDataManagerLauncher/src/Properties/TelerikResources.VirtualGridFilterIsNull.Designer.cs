namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string VirtualGridFilterIsNull {
            get {
                return ResourceManager.GetString("VirtualGridFilterIsNull", resourceCulture);
            }
        }
        
        public static string VirtualGridFilterIsTrue {
            get {
                return ResourceManager.GetString("VirtualGridFilterIsTrue", resourceCulture);
            }
        }
        
        public static string VirtualGridFilterMatchCase {
            get {
                return ResourceManager.GetString("VirtualGridFilterMatchCase", resourceCulture);
            }
        }
        
        public static string VirtualGridFilterOr {
            get {
                return ResourceManager.GetString("VirtualGridFilterOr", resourceCulture);
            }
        }
        
        public static string VirtualGridFilterSelectAll {
            get {
                return ResourceManager.GetString("VirtualGridFilterSelectAll", resourceCulture);
            }
        }
        
        public static string VirtualGridFilterShowRowsWithValueThat {
            get {
                return ResourceManager.GetString("VirtualGridFilterShowRowsWithValueThat", resourceCulture);
            }
        }
        
        public static string VirtualGridFilterStartsWith {
            get {
                return ResourceManager.GetString("VirtualGridFilterStartsWith", resourceCulture);
            }
        }
        
        public static string VirtualGridGroupPanelText {
            get {
                return ResourceManager.GetString("VirtualGridGroupPanelText", resourceCulture);
            }
        }
        
        public static string VirtualGridGroupPanelTopText {
            get {
                return ResourceManager.GetString("VirtualGridGroupPanelTopText", resourceCulture);
            }
        }
        
        public static string VirtualGridGroupPanelTopTextGrouped {
            get {
                return ResourceManager.GetString("VirtualGridGroupPanelTopTextGrouped", resourceCulture);
            }
        }
        
        public static string WebCam_DiscardSnapshot {
            get {
                return ResourceManager.GetString("WebCam_DiscardSnapshot", resourceCulture);
            }
        }
        
        public static string WebCam_SaveSnapshot {
            get {
                return ResourceManager.GetString("WebCam_SaveSnapshot", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Auto {
            get {
                return ResourceManager.GetString("WebCam_Settings_Auto", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_BacklightCompensation {
            get {
                return ResourceManager.GetString("WebCam_Settings_BacklightCompensation", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Brightness {
            get {
                return ResourceManager.GetString("WebCam_Settings_Brightness", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_CameraControl {
            get {
                return ResourceManager.GetString("WebCam_Settings_CameraControl", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Contrast {
            get {
                return ResourceManager.GetString("WebCam_Settings_Contrast", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Default {
            get {
                return ResourceManager.GetString("WebCam_Settings_Default", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Exposure {
            get {
                return ResourceManager.GetString("WebCam_Settings_Exposure", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Focus {
            get {
                return ResourceManager.GetString("WebCam_Settings_Focus", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Gain {
            get {
                return ResourceManager.GetString("WebCam_Settings_Gain", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Gamma {
            get {
                return ResourceManager.GetString("WebCam_Settings_Gamma", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Hue {
            get {
                return ResourceManager.GetString("WebCam_Settings_Hue", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Iris {
            get {
                return ResourceManager.GetString("WebCam_Settings_Iris", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Pan {
            get {
                return ResourceManager.GetString("WebCam_Settings_Pan", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Roll {
            get {
                return ResourceManager.GetString("WebCam_Settings_Roll", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Saturation {
            get {
                return ResourceManager.GetString("WebCam_Settings_Saturation", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Sharpness {
            get {
                return ResourceManager.GetString("WebCam_Settings_Sharpness", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Tilt {
            get {
                return ResourceManager.GetString("WebCam_Settings_Tilt", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_VideoProcAmp {
            get {
                return ResourceManager.GetString("WebCam_Settings_VideoProcAmp", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_WhiteBalance {
            get {
                return ResourceManager.GetString("WebCam_Settings_WhiteBalance", resourceCulture);
            }
        }
        
        public static string WebCam_Settings_Zoom {
            get {
                return ResourceManager.GetString("WebCam_Settings_Zoom", resourceCulture);
            }
        }
        
        public static string WebCam_SettingsDialogTitle {
            get {
                return ResourceManager.GetString("WebCam_SettingsDialogTitle", resourceCulture);
            }
        }
        
        public static string WebCam_StartRecording {
            get {
                return ResourceManager.GetString("WebCam_StartRecording", resourceCulture);
            }
        }
        
        public static string WebCam_StopRecording {
            get {
                return ResourceManager.GetString("WebCam_StopRecording", resourceCulture);
            }
        }
        
        public static string WebCam_TakeSnapshot {
            get {
                return ResourceManager.GetString("WebCam_TakeSnapshot", resourceCulture);
            }
        }
        
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        public static string WeekDays {
            get {
                return ResourceManager.GetString("WeekDays", resourceCulture);
            }
        }
        
        public static string WeekendDays {
            get {
                return ResourceManager.GetString("WeekendDays", resourceCulture);
            }
        }
        
        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        public static string WeekShort {
            get {
                return ResourceManager.GetString("WeekShort", resourceCulture);
            }
        }
        
        public static string WeeksOn {
            get {
                return ResourceManager.GetString("WeeksOn", resourceCulture);
            }
        }
        
        public static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        public static string Wizard_Cancel {
            get {
                return ResourceManager.GetString("Wizard_Cancel", resourceCulture);
            }
        }
        
        public static string Wizard_Finish {
            get {
                return ResourceManager.GetString("Wizard_Finish", resourceCulture);
            }
        }
        
        public static string Wizard_Help {
            get {
                return ResourceManager.GetString("Wizard_Help", resourceCulture);
            }
        }
        
        public static string Wizard_Next {
            get {
                return ResourceManager.GetString("Wizard_Next", resourceCulture);
            }
        }
        
        public static string Wizard_Previous {
            get {
                return ResourceManager.GetString("Wizard_Previous", resourceCulture);
            }
        }
        
        public static string Yearly {
            get {
                return ResourceManager.GetString("Yearly", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
    }
}
