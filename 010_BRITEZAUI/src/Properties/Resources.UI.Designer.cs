namespace BRITEZA.UI.Properties
{
    /// <summary>
    /// The button images of the forms of 010 (Resources.UI.resx beside this file; blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BRITEZA.UI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap btn确定_Img
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn确定_Img"); }
        }

        internal static System.Drawing.Bitmap 取消_Img
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("取消_Img"); }
        }

        internal static System.Drawing.Bitmap btn重置_Img
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn重置_Img"); }
        }
    }
}
