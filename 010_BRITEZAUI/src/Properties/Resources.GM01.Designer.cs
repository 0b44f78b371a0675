namespace BRITEZA.UI.GM01.Properties
{
    /// <summary>
    /// The button images of 010's GM01 forms (Resources.GM01.resx beside this file; blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BRITEZA.UI.GM01.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap cancel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel"); }
        }

        internal static System.Drawing.Bitmap OK
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("OK"); }
        }

        internal static System.Drawing.Bitmap find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find"); }
        }

        internal static System.Drawing.Bitmap Refresh__2_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh__2_"); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print"); }
        }

        internal static System.Drawing.Bitmap excel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("excel"); }
        }
    }
}
