// Stand-in for Infragistics.Win.UltraWinEditors (text, picture, combo and check editors),
// written from this project's callers; not the vendor's code.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { set { value.AplicarA(this); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle { set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public DefaultableBoolean UseFlatMode { get; set; }

        /// <summary>An Image shows; anything else clears the box.</summary>
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }
    }

    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public UltraComboEditor() { DropDownStyle = ComboBoxStyle.DropDownList; }

        /// <summary>The chosen row's value member; null when nothing is chosen.</summary>
        public object Value { get { return SelectedIndex < 0 ? null : SelectedValue; } }

        public void DataBind() { SelectedIndex = -1; }

        /// <summary>
        /// Leaves no row chosen. On a bound list Mono's binding turns a first -1 into the first row
        /// (the list's position cannot be -1); from there a second -1 clears the choice.
        /// </summary>
        public override void ResetText() { SelectedIndex = -1; SelectedIndex = -1; base.ResetText(); }

        protected override void OnDataSourceChanged(System.EventArgs e) { base.OnDataSourceChanged(e); SelectedIndex = -1; }
        protected override void OnValueMemberChanged(System.EventArgs e) { base.OnValueMemberChanged(e); SelectedIndex = -1; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
