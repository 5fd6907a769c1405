namespace Baidu.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceStore {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Baidu.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo ResourceCulture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string GetCharsetUnlockCode() {
            return ResourceStore.GetString("hYfN6OIDG", resourceCulture);
        }
        
        internal static string GetHtmlToXmlUnlockCode() {
            return ResourceStore.GetString("lxMKsDbDV", resourceCulture);
        }
        
        internal static string GetHttpUnlockCode() {
            return ResourceStore.GetString("eiJRiOKLy", resourceCulture);
        }
        
        internal static string GetSearchBaseUrl() {
            return ResourceStore.GetString("INFwFH8ID", resourceCulture);
        }
        
        internal static string GetPageCountLimit() {
            return ResourceStore.GetString("Xkuo4R002", resourceCulture);
        }
        
        internal static string GetUnusedResourceText() {
            return ResourceStore.GetString("HgQTOdDrj", resourceCulture);
        }
    }
}
