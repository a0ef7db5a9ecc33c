// Stand-in for Infragistics.Win (appearance objects and shared enums), written from this
// project's callers; not the vendor's code.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Etched }
    public enum GradientStyle { Default, None, Vertical, VerticalBump }
    public enum Alpha { Default, Opaque, Transparent }
    public enum AutoCompleteMode { Default, None, Append }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>Colours and font of a control; applied where the Windows Forms control has the same property.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public object Image { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public FontData FontData { get; } = new FontData();

        internal void AplicarA(Control control)
        {
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (FontData.BoldAsString == "True") control.Font = new Font(control.Font, FontStyle.Bold);
        }
    }
}
