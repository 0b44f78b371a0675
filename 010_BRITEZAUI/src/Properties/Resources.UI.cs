namespace BRITEZA.UI.Properties
{
    /// <summary>
    /// The images the forms of 010 name as BRITEZA.UI.Properties.Resources (entries of the same
    /// Resources.resx; blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap btn确定_Img
        {
            get { return (System.Drawing.Bitmap)global::BRITEZA.Properties.Resources.ResourceManager.GetObject("btn确定_Img"); }
        }
    }
}
