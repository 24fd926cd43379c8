namespace IEToolbarEngine.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IEToolbarEngine.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }

        internal static string existsData {
            get {
                return ResourceManager.GetString("existsData", resourceCulture);
            }
        }
        
        internal static string fileNotFound {
            get {
                return ResourceManager.GetString("fileNotFound", resourceCulture);
            }
        }
        
        internal static string firstRun {
            get {
                return ResourceManager.GetString("firstRun", resourceCulture);
            }
        }
        
        internal static string noProfiles {
            get {
                return ResourceManager.GetString("noProfiles", resourceCulture);
            }
        }

        internal static string pageNotFound {
            get {
                return ResourceManager.GetString("pageNotFound", resourceCulture);
            }
        }
        
        internal static string passChanged {
            get {
                return ResourceManager.GetString("passChanged", resourceCulture);
            }
        }
        
        internal static string passDidntMatch {
            get {
                return ResourceManager.GetString("passDidntMatch", resourceCulture);
            }
        }
        
        internal static string passNotValid {
            get {
                return ResourceManager.GetString("passNotValid", resourceCulture);
            }
        }
        
        internal static string resetSuccess {
            get {
                return ResourceManager.GetString("resetSuccess", resourceCulture);
            }
        }
        
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        internal static string successActivation {
            get {
                return ResourceManager.GetString("successActivation", resourceCulture);
            }
        }
        
        internal static string sureToDelete {
            get {
                return ResourceManager.GetString("sureToDelete", resourceCulture);
            }
        }
        
        internal static string sureToReset {
            get {
                return ResourceManager.GetString("sureToReset", resourceCulture);
            }
        }
        
        internal static string trialNotify {
            get {
                return ResourceManager.GetString("trialNotify", resourceCulture);
            }
        }
        
        internal static string userCreated {
            get {
                return ResourceManager.GetString("userCreated", resourceCulture);
            }
        }
        
        internal static string userExists {
            get {
                return ResourceManager.GetString("userExists", resourceCulture);
            }
        }
        
        internal static string userNotCreated {
            get {
                return ResourceManager.GetString("userNotCreated", resourceCulture);
            }
        }
        
        internal static string userNotValid {
            get {
                return ResourceManager.GetString("userNotValid", resourceCulture);
            }
        }
    }
}
