namespace SCleaner.Localization {
    using System.Reflection;
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SCleaner.Localization.Strings", typeof(Strings).Assembly);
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

        public static string cDNS {
            get {
                return ResourceManager.GetString("cDNS", resourceCulture);
            }
        }
        
        public static string cIC {
            get {
                return ResourceManager.GetString("cIC", resourceCulture);
            }
        }
        
        public static string cOP {
            get {
                return ResourceManager.GetString("cOP", resourceCulture);
            }
        }
        
        public static string cRB {
            get {
                return ResourceManager.GetString("cRB", resourceCulture);
            }
        }
        
        public static string cRH {
            get {
                return ResourceManager.GetString("cRH", resourceCulture);
            }
        }
        
        public static string cUC {
            get {
                return ResourceManager.GetString("cUC", resourceCulture);
            }
        }
        
        public static string fMD {
            get {
                return ResourceManager.GetString("fMD", resourceCulture);
            }
        }
        
        public static string fSB {
            get {
                return ResourceManager.GetString("fSB", resourceCulture);
            }
        }
        
        public static string fWEL {
            get {
                return ResourceManager.GetString("fWEL", resourceCulture);
            }
        }
        
        public static string fWER {
            get {
                return ResourceManager.GetString("fWER", resourceCulture);
            }
        }
        
        public static string fWLF {
            get {
                return ResourceManager.GetString("fWLF", resourceCulture);
            }
        }
        
        public static string mEDGE {
            get {
                return ResourceManager.GetString("mEDGE", resourceCulture);
            }
        }
        
        public static string mIE {
            get {
                return ResourceManager.GetString("mIE", resourceCulture);
            }
        }
        
        public static string mMC {
            get {
                return ResourceManager.GetString("mMC", resourceCulture);
            }
        }
        
        public static string mMisc {
            get {
                return ResourceManager.GetString("mMisc", resourceCulture);
            }
        }
        
        public static string mMRU {
            get {
                return ResourceManager.GetString("mMRU", resourceCulture);
            }
        }
        
        public static string mRD {
            get {
                return ResourceManager.GetString("mRD", resourceCulture);
            }
        }
        
        public static string mSH {
            get {
                return ResourceManager.GetString("mSH", resourceCulture);
            }
        }
        
        public static string mTC {
            get {
                return ResourceManager.GetString("mTC", resourceCulture);
            }
        }
        
        public static string mTF {
            get {
                return ResourceManager.GetString("mTF", resourceCulture);
            }
        }
        
        public static string mTJL {
            get {
                return ResourceManager.GetString("mTJL", resourceCulture);
            }
        }
        
        public static string mUAH {
            get {
                return ResourceManager.GetString("mUAH", resourceCulture);
            }
        }
        
        public static string mWD {
            get {
                return ResourceManager.GetString("mWD", resourceCulture);
            }
        }
    }
}
