using System.Drawing;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// A print item as the item form picks or edits it and as the workspace prints it.
    /// </summary>
    public interface IDrawDisplayable
    {
        /// <summary>The item's name; it must be unique in a template.</summary>
        string ClientID { get; set; }

        /// <summary>The text; [列名] stands for that column's value in the data source.</summary>
        string Text { get; set; }

        Font Font { get; set; }

        /// <summary>The border width in pixels, "0" for none.</summary>
        string strBorderWidth { get; set; }

        /// <summary>Draws the item at its place on a page.</summary>
        void Draw(Graphics g);
    }
}
