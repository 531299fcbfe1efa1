#pragma warning disable 1591

namespace RenteVik.DataManager.Launcher.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenteVik.DataManager.Launcher.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected application is already running..
        /// </summary>
        public static string AppRunningDialog_Message {
            get {
                return ResourceManager.GetString("AppRunningDialog_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} already running.
        /// </summary>
        public static string AppRunningDialog_Title {
            get {
                return ResourceManager.GetString("AppRunningDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dalvevex.
        /// </summary>
        public static string Launcher_Application_Dalvevex {
            get {
                return ResourceManager.GetString("Launcher_Application_Dalvevex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cytoquant.
        /// </summary>
        public static string Launcher_Application_Cytoquant {
            get {
                return ResourceManager.GetString("Launcher_Application_Cytoquant", resourceCulture);
            }
        }
        
        public static string Launcher_Footer {
            get {
                return ResourceManager.GetString("Launcher_Footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select application.
        /// </summary>
        public static string Launcher_Header {
            get {
                return ResourceManager.GetString("Launcher_Header", resourceCulture);
            }
        }
    }
}
