namespace Zalrevia.WinformControl.ReportFramework.Properties
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalrevia.WinformControl.ReportFramework.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }


        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap AllBorder
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("AllBorder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AppendCol
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("AppendCol", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap AppendRow
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("AppendRow", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Bold
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Bold", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BottomBorder
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("BottomBorder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap BuildReport
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("BuildReport", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Cancel
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Cancel", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ClearFomula
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("ClearFomula", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Close
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Close", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Equal
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Equal", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Excel
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Excel", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Exit
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Exit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Fomula
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Fomula", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Font
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Font", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FontSize
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("FontSize", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap FormulaGuid
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("FormulaGuid", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Help
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Help", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap HorizontalCenter
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("HorizontalCenter", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap HorizontalLeft
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("HorizontalLeft", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap HorizontalRight
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("HorizontalRight", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap InsertCell
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("InsertCell", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap InsertCol
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("InsertCol", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap InsertRow
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("InsertRow", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Italic
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Italic", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon AppIcon
        {
            get
            {
                object obj = Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("jszd", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap LeftBorder
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("LeftBorder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap MergeCell
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("MergeCell", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap New
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("New", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap NoBorder
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("NoBorder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Open
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Open", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Print
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Print", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap PrintSet
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("PrintSet", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap PrintView
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("PrintView", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap RemoveCol
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("RemoveCol", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap RemoveRow
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("RemoveRow", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap RightBorder
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("RightBorder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Save
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Save", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap SplitCell
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("SplitCell", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Submit
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("Submit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap titleBar
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("titleBar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap TopBorder
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("TopBorder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap UnderLine
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("UnderLine", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap VerticalBottom
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("VerticalBottom", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap VerticalMiddle
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("VerticalMiddle", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap VerticalTop
        {
            get
            {
                return ((System.Drawing.Bitmap)(Zalrevia.WinformControl.ReportFramework.Properties.Resources.ResourceManager.GetObject("VerticalTop", resourceCulture)));
            }
        }
    }
}
