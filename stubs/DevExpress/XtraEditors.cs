// Stand-in for DevExpress.XtraEditors, DevExpress.Utils, DevExpress.LookAndFeel and
// DevExpress.XtraWaitForm (buttons, folder dialog, progress controls, appearance), written from
// this project's callers; not the vendor's code.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Office2003 }

    /// <summary>
    /// These settings are only stored and change nothing on screen, unlike DevExpress, where the
    /// look-and-feel style and skin mask color decide how the owning control is painted.
    /// </summary>
    public class UserLookAndFeel
    {
        public Color SkinMaskColor { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// Font and BackColor are only stored and no control here reads them, whereas in DevExpress
    /// they restyle the element the appearance belongs to.
    /// </summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Utils.CommonDialogs
{
    public enum FolderBrowserDialogStyle { Default, Wide }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Style3D }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component { }

    public class RepositoryItemHyperLinkEdit : RepositoryItem, ISupportInitialize
    {
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemProgressBar : RepositoryItem, ISupportInitialize
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCollection
    {
        internal readonly System.Collections.Generic.List<RepositoryItem> Lista = new System.Collections.Generic.List<RepositoryItem>();
        public void AddRange(RepositoryItem[] items) { Lista.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton _boton;
        internal SimpleButtonImageOptions(SimpleButton boton) { _boton = boton; }
        public Image Image
        {
            get { return _boton.Image; }
            set { _boton.Image = value; _boton.ImageAlign = ContentAlignment.MiddleLeft; _boton.TextAlign = ContentAlignment.MiddleRight; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public Controls.BorderStyles ButtonStyle { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    /// <summary>Folder dialog over the Windows Forms one; it starts in the working folder.</summary>
    public class XtraFolderBrowserDialog
    {
        public Utils.CommonDialogs.FolderBrowserDialogStyle DialogStyle { get; set; }
        public string SelectedPath { get; private set; }

        public DialogResult ShowDialog()
        {
            using (var dialogo = new FolderBrowserDialog { SelectedPath = System.Environment.CurrentDirectory })
            {
                var resultado = dialogo.ShowDialog();
                SelectedPath = dialogo.SelectedPath;
                return resultado;
            }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public Repository.RepositoryItemProgressBar Properties { get; } = new Repository.RepositoryItemProgressBar();
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
}
