using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// The workspace: the page of a print template, holding its print items over an optional
    /// background image and a grid; kept in a template file (.ptl, XML).
    /// </summary>
    public partial class ucWorkSpace : UserControl
    {
        private List<ucPrintItem> _DisplayControls = new List<ucPrintItem>();
        private ucPrintItem _editDisplayedControl;
        private int _GridInterval = 10;
        private bool _ShowGrid;
        private bool _AutoHideSelection;
        private string _TemplateName = "";

        public ucWorkSpace()
        {
            InitializeComponent();
            this.printAllControl = true;
        }

        /// <summary>The print items, in the order they were added.</summary>
        [Browsable(false)]
        public List<ucPrintItem> DisplayControls
        {
            get { return this._DisplayControls; }
        }

        /// <summary>Replaces the print items with the given ones.</summary>
        [Browsable(false)]
        public ucPrintItem[] DisplayItems
        {
            set
            {
                this.Clear();
                foreach (ucPrintItem item in value)
                    this.AddItem(item);
            }
        }

        /// <summary>The selected item, the one the edit button edits.</summary>
        [Browsable(false)]
        public ucPrintItem editDisplayedControl
        {
            get { return this._editDisplayedControl; }
            set
            {
                if (this._editDisplayedControl != null)
                    this._editDisplayedControl.Selected = false;
                this._editDisplayedControl = value;
                if (value != null)
                    value.Selected = true;
            }
        }

        public int GridInterval
        {
            get { return this._GridInterval; }
            set { this._GridInterval = value; this.Invalidate(); }
        }

        public bool ShowGrid
        {
            get { return this._ShowGrid; }
            set { this._ShowGrid = value; this.Invalidate(); }
        }

        public enum工作区模式 模式 { get; set; }

        /// <summary>Whether printing puts the background image on the page too.</summary>
        public bool OnlyPrintBackGroundImage { get; set; }

        /// <summary>Whether the template is laid out over a background image (kept in the file).</summary>
        public bool IsForBackGroundImage { get; set; }

        /// <summary>Whether printing takes the items with no text too.</summary>
        [Browsable(false)]
        public bool printAllControl { get; set; }

        /// <summary>Hides the selection marks (while a preview is open).</summary>
        [Browsable(false)]
        public bool AutoHideSelection
        {
            get { return this._AutoHideSelection; }
            set
            {
                this._AutoHideSelection = value;
                foreach (ucPrintItem item in this._DisplayControls)
                    item.Invalidate();
            }
        }

        /// <summary>The name of the template: its file name without the extension.</summary>
        [Browsable(false)]
        public string TemplateName
        {
            get { return this._TemplateName; }
        }

        /// <summary>Empties the workspace: no items, no background image, no name.</summary>
        public void Clear()
        {
            this.editDisplayedControl = null;
            foreach (ucPrintItem item in this._DisplayControls)
            {
                this.Controls.Remove(item);
                item.Dispose();
            }
            this._DisplayControls.Clear();
            this.BackgroundImage = null;
            this.IsForBackGroundImage = false;
            this._TemplateName = "";
        }

        private void AddItem(ucPrintItem item)
        {
            item.WorkSpace = this;
            this._DisplayControls.Add(item);
            this.Controls.Add(item);
            item.BringToFront();
        }

        /// <summary>Puts the item picked in the item form on the workspace and selects it.</summary>
        public void GenerateSelectedDisplayControl(IDrawDisplayable item)
        {
            ucPrintItem control = (ucPrintItem)item;
            if (string.IsNullOrEmpty(control.ClientID))
                control.ClientID = "item" + (this._DisplayControls.Count + 1);
            control.Location = new Point(this._GridInterval, this._GridInterval + this._DisplayControls.Count * 30);
            this.AddItem(control);
            this.editDisplayedControl = control;
        }

        public bool HasSameClientID()
        {
            HashSet<string> ids = new HashSet<string>();
            foreach (ucPrintItem item in this._DisplayControls)
                if (!ids.Add(item.ClientID))
                    return true;
            return false;
        }

        /// <summary>Hands the data source's values to the items' fields.</summary>
        public void SetDataSource(DataSet ds)
        {
            foreach (ucPrintItem item in this._DisplayControls)
                item.SetDataSource(ds);
        }

        /// <summary>Draws the page: the background image when it is printed too, then the items.</summary>
        public void Print(Graphics g)
        {
            if (this.OnlyPrintBackGroundImage && this.BackgroundImage != null)
                g.DrawImage(this.BackgroundImage, 0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height);
            foreach (ucPrintItem item in this._DisplayControls)
                if (this.printAllControl || item.Text != "")
                    item.Draw(g);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this._ShowGrid || this._GridInterval <= 0)
                return;
            for (int x = this._GridInterval; x < this.Width; x += this._GridInterval)
                for (int y = this._GridInterval; y < this.Height; y += this._GridInterval)
                    e.Graphics.FillRectangle(Brushes.Gray, x, y, 1, 1);
        }

        /// <summary>Writes the template: the page's settings, the background image and each item's kept properties.</summary>
        public void Save(string fileName)
        {
            this._TemplateName = Path.GetFileNameWithoutExtension(fileName);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ucWorkSpace");
            doc.AppendChild(root);
            root.SetAttribute("TemplateName", this._TemplateName);
            root.SetAttribute("Width", this.Width.ToString());
            root.SetAttribute("Height", this.Height.ToString());
            root.SetAttribute("GridInterval", this._GridInterval.ToString());
            root.SetAttribute("ShowGrid", this._ShowGrid.ToString());
            root.SetAttribute("OnlyPrintBackGroundImage", this.OnlyPrintBackGroundImage.ToString());
            root.SetAttribute("IsForBackGroundImage", this.IsForBackGroundImage.ToString());
            if (this.BackgroundImage != null)
                using (MemoryStream stream = new MemoryStream())
                {
                    this.BackgroundImage.Save(stream, ImageFormat.Png);
                    root.SetAttribute("BackgroundImage", Convert.ToBase64String(stream.ToArray()));
                }
            foreach (ucPrintItem item in this._DisplayControls)
            {
                XmlElement node = doc.CreateElement("ucPrintItem");
                node.SetAttribute("Type", item.GetType().FullName);
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                foreach (string name in item.SerializePropertys)
                    node.SetAttribute(name, properties[name].Converter.ConvertToInvariantString(properties[name].GetValue(item)));
                root.AppendChild(node);
            }
            doc.Save(fileName);
        }

        /// <summary>Reads a template written by Save in place of what the workspace holds.</summary>
        public void Open(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            XmlElement root = doc.DocumentElement;
            this.Clear();
            this._TemplateName = root.GetAttribute("TemplateName");
            this.Width = int.Parse(root.GetAttribute("Width"));
            this.Height = int.Parse(root.GetAttribute("Height"));
            this.GridInterval = int.Parse(root.GetAttribute("GridInterval"));
            this.ShowGrid = bool.Parse(root.GetAttribute("ShowGrid"));
            this.OnlyPrintBackGroundImage = bool.Parse(root.GetAttribute("OnlyPrintBackGroundImage"));
            this.IsForBackGroundImage = bool.Parse(root.GetAttribute("IsForBackGroundImage"));
            if (root.HasAttribute("BackgroundImage"))
                this.BackgroundImage = Image.FromStream(new MemoryStream(Convert.FromBase64String(root.GetAttribute("BackgroundImage"))));
            foreach (XmlElement node in root.SelectNodes("ucPrintItem"))
            {
                ucPrintItem item = (ucPrintItem)Activator.CreateInstance(Type.GetType(node.GetAttribute("Type")));
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                foreach (string name in item.SerializePropertys)
                    if (node.HasAttribute(name))
                        properties[name].SetValue(item, properties[name].Converter.ConvertFromInvariantString(node.GetAttribute(name)));
                this.AddItem(item);
            }
        }
    }
}
