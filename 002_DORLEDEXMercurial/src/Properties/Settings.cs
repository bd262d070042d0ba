namespace DORLEDEX.Mercurial.IronMercurial.Properties {
    
    /// <summary>
    /// IronMercurial's settings. RunPath names the Run folder that holds Scripts\hg.py; the host
    /// program's configuration file can point it elsewhere.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"C:\Projects\Mercurial\DORLEDEX.Mercurial.IronMercurial\Run")]
        public string RunPath {
            get {
                return ((string)(this["RunPath"]));
            }
        }
    }
}
