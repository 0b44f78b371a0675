namespace BRITEZA.Report.Properties {
    using System;
    
    /// <summary>The part's resources: the report windows' icons (blank placeholders).</summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BRITEZA.Report.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Icon favicon {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("favicon")));
            }
        }
        
        internal static System.Drawing.Icon favicon1 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("favicon1")));
            }
        }
    }
}
