namespace BRITEZA.Finance.Properties
{
    /// <summary>
    /// The images of the voucher forms (Resources.resx beside this file; blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BRITEZA.Finance.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Refresh"); }
        }

        internal static System.Drawing.Bitmap Close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close"); }
        }
    }
}
