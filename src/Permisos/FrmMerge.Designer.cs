using Infragistics.Win;

namespace MdlSeguridad.Permisos {
    partial class FrmMerge {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        DevExpress.XtraGrid.GridControl gcArchivos;
        DevExpress.XtraGrid.Views.Grid.GridView gvArchivos;
        DevExpress.XtraGrid.Columns.GridColumn colNombre;
        DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnVer;
        DevExpress.XtraGrid.Columns.GridColumn colExtension;
        DevExpress.XtraGrid.Columns.GridColumn colArchivo;
        System.Windows.Forms.Panel panel1;
        DevExpress.XtraEditors.SimpleButton btnEliminar;
        DevExpress.XtraEditors.SimpleButton btnAgregar;
        DevExpress.XtraEditors.SimpleButton btnCombinar;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMerge));
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            gcArchivos = new DevExpress.XtraGrid.GridControl();
            gvArchivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            btnVer = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            colArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1 = new System.Windows.Forms.Panel();
            btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            btnCombinar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)utbm_menu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcArchivos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvArchivos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnVer).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            utbm_menu.Visible = false;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 429);
            stb_mensages.Size = new System.Drawing.Size(800, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox1);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(800, 402);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox1, 0);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.ContentAreaAppearance = appearance2;
            ultraGroupBox1.Controls.Add(gcArchivos);
            ultraGroupBox1.Controls.Add(panel1);
            ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.FontData.BoldAsString = "True";
            ultraGroupBox1.HeaderAppearance = appearance3;
            ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(800, 402);
            ultraGroupBox1.TabIndex = 138;
            ultraGroupBox1.Text = "Archivos";
            // 
            // gcArchivos
            // 
            gcArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            gcArchivos.Location = new System.Drawing.Point(3, 46);
            gcArchivos.MainView = gvArchivos;
            gcArchivos.Name = "gcArchivos";
            gcArchivos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { btnVer });
            gcArchivos.Size = new System.Drawing.Size(794, 353);
            gcArchivos.TabIndex = 5;
            gcArchivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvArchivos });
            // 
            // gvArchivos
            // 
            gvArchivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNombre, colExtension, colArchivo });
            gvArchivos.GridControl = gcArchivos;
            gvArchivos.Name = "gvArchivos";
            gvArchivos.OptionsView.ShowFooter = true;
            gvArchivos.OptionsView.ShowGroupPanel = false;
            // 
            // colNombre
            // 
            colNombre.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colNombre.AppearanceHeader.Options.UseFont = true;
            colNombre.Caption = "Nombre Archivo";
            colNombre.ColumnEdit = btnVer;
            colNombre.FieldName = "nombre";
            colNombre.Name = "colNombre";
            colNombre.OptionsColumn.ReadOnly = true;
            colNombre.Visible = true;
            colNombre.VisibleIndex = 0;
            colNombre.Width = 559;
            // 
            // btnVer
            // 
            btnVer.AutoHeight = false;
            btnVer.Name = "btnVer";
            // 
            // colExtension
            // 
            colExtension.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colExtension.AppearanceHeader.Options.UseFont = true;
            colExtension.Caption = "Extensión";
            colExtension.FieldName = "extension";
            colExtension.Name = "colExtension";
            colExtension.OptionsColumn.AllowEdit = false;
            colExtension.OptionsColumn.ReadOnly = true;
            colExtension.Visible = true;
            colExtension.VisibleIndex = 1;
            colExtension.Width = 86;
            // 
            // colArchivo
            // 
            colArchivo.Caption = "gridColumn2";
            colArchivo.FieldName = "archivo";
            colArchivo.Name = "colArchivo";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnCombinar);
            panel1.Controls.Add(btnEliminar);
            panel1.Controls.Add(btnAgregar);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 17);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(794, 29);
            panel1.TabIndex = 6;
            // 
            // btnAgregar
            // 
            btnAgregar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnAgregar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image1");
            btnAgregar.Location = new System.Drawing.Point(9, 3);
            btnAgregar.Name = "btnAgregar";
            btnAgregar.Size = new System.Drawing.Size(75, 23);
            btnAgregar.TabIndex = 0;
            btnAgregar.Text = "Agregar";
            btnAgregar.Click += btnAgregar_Click;
            // 
            // btnEliminar
            // 
            btnEliminar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnEliminar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton2.ImageOptions.Image");
            btnEliminar.Location = new System.Drawing.Point(90, 3);
            btnEliminar.Name = "btnEliminar";
            btnEliminar.Size = new System.Drawing.Size(75, 23);
            btnEliminar.TabIndex = 1;
            btnEliminar.Text = "Eliminar";
            btnEliminar.Click += btnEliminar_Click;
            // 
            // btnCombinar
            // 
            btnCombinar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnCombinar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            btnCombinar.Location = new System.Drawing.Point(338, 3);
            btnCombinar.Name = "btnCombinar";
            btnCombinar.Size = new System.Drawing.Size(167, 23);
            btnCombinar.TabIndex = 2;
            btnCombinar.Text = "Combinar Archivos";
            btnCombinar.Click += btnCombinar_Click;
            // 
            // FrmMerge
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "FrmMerge";
            Text = "FrmMerge";
            Load += FrmMerge_Load;
            ((System.ComponentModel.ISupportInitialize)utbm_menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcArchivos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvArchivos).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnVer).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}
