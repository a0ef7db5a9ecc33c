// Stand-in for Infragistics.Win.Misc (label, button, group box), written from this project's
// callers; not the vendor's code.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Appearance Appearance { set { value.AplicarA(this); if (value.TextHAlignAsString == "Center") TextAlign = ContentAlignment.MiddleCenter; else if (value.TextHAlignAsString == "Right") TextAlign = ContentAlignment.MiddleRight; else TextAlign = ContentAlignment.MiddleLeft; } }
        /// <summary>
        /// Any style but None gives Fixed3D here, whereas Infragistics draws each border style
        /// differently.
        /// </summary>
        public UIElementBorderStyle BorderStyleOuter { set { BorderStyle = value == UIElementBorderStyle.None ? BorderStyle.None : BorderStyle.Fixed3D; } }
    }

    public class UltraButton : Button
    {
        public Appearance Appearance { set { value.AplicarA(this); Image = value.Image as Image; } }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { set { value.AplicarA(this); } }
        public Appearance ContentAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
