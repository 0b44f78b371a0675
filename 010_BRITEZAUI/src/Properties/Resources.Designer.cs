namespace BRITEZA.Properties
{
    /// <summary>
    /// The images of the forms of 010 (Resources.resx beside this file; blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BRITEZA.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon ZDTray
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("ZDTray"); }
        }
    }
}
