namespace Utilidad_Base
{
    partial class frm_Base
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.utbm_menu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.stb_mensages = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._frm_Base_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.frm_Base_Fill_Panel = new System.Windows.Forms.Panel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ButtonTool[] {
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Modificar"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Buscar"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Limpiar"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Imprimir"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Indice"),
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Ayuda")});
            this.utbm_menu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_menu_ToolClick);
            // 
            // stb_mensages
            // 
            this.stb_mensages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stb_mensages.Location = new System.Drawing.Point(0, 379);
            this.stb_mensages.Name = "stb_mensages";
            this.stb_mensages.Size = new System.Drawing.Size(600, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frm_Base_Toolbars_Dock_Area_Left.Name = "_frm_Base_Toolbars_Dock_Area_Left";
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 352);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frm_Base_Toolbars_Dock_Area_Right.Name = "_frm_Base_Toolbars_Dock_Area_Right";
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 352);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frm_Base_Toolbars_Dock_Area_Top.Name = "_frm_Base_Toolbars_Dock_Area_Top";
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frm_Base_Toolbars_Dock_Area_Bottom.Name = "_frm_Base_Toolbars_Dock_Area_Bottom";
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 27);
            this._frm_Base_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbm_menu;
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.progressPanel1);
            this.frm_Base_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frm_Base_Fill_Panel.Name = "frm_Base_Fill_Panel";
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(600, 352);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Visible = false;
            // 
            // frm_Base
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.frm_Base_Fill_Panel);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.stb_mensages);
            this.Controls.Add(this.progressBar);
            this.Name = "frm_Base";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbm_menu;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar stb_mensages;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        protected System.Windows.Forms.Panel frm_Base_Fill_Panel;
        protected DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        protected DevExpress.XtraEditors.ProgressBarControl progressBar;
    }
}
