/*
 * Previews a DevExpress report listing users by group, for one chosen group or for all of them.
 * Construction stores the access data and the _traerFiltrado query handler. It then calls
 * Inicializar, which loads groups into uco_Grupos and ticks chk_todos_grupos. That checkbox's
 * handler clears and disables the combo whenever it is ticked and enables it when it is cleared.
 * metImprimirFormaBase reads the combo value, queries with 4 as the fourth filter and binds the
 * result to rptListadoUsuarioGrupo before showing the preview.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using UserControls.Reportes.Rpt.Seguridad;
using Utilidad_Base;
using Utilidad_Vo;
using DataSet = System.Data.DataSet;

namespace MdlSeguridad.Reportes
{
    public class SEGURI_UsuarioPorGrupo : frm_Base
    {
        readonly Acceso _acceso;
        DataSet _ds;
        readonly Common.Traer_FiltradoHandler _traerFiltrado;
        private UltraComboEditor uco_Grupos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_todos_grupos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates the controls. The access and handler fields stay null, so Inicializar and
        /// printing need the other constructor.
        /// </summary>
        public SEGURI_UsuarioPorGrupo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializar must follow the field assignments, since it calls _traerFiltrado and reads
        /// _acceso.
        /// </summary>
        public SEGURI_UsuarioPorGrupo(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;

            Inicializar();

            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonLimpiar = false;
            VerBtonIndice = false;
            VerBtonBuscar = false;
            VerBtonAyuda = true;
            VerBtonEliminar = false;
            VerBtonGuardar = false;
        }

        private void Inicializar()
        {
            // Group "0" with 3 fetches the group list. The bindings below expect DESCRIPCION and
            // GRUPO columns in the first table.
            var filtros = new object[] { _acceso.Empresa, _acceso.Metodo, "0", 3 };
            _ds = _traerFiltrado("SEGURI_REPORTES_VARIOS", filtros);

            // The CheckedChanged handler is already attached here, so this line also runs it and
            // leaves the combo disabled.
            chk_todos_grupos.Checked = true;

            uco_Grupos.DataSource = _ds.Tables[0];
            uco_Grupos.DataBind();
            uco_Grupos.DisplayMember = "DESCRIPCION";
            uco_Grupos.ValueMember = "GRUPO";
        }

        public override void metImprimirFormaBase()
        {
            mensaje("Generando  reporte");
            // A null value, as when nothing is picked, sends "" as the group.
            var grupo = uco_Grupos.Value != null ? uco_Grupos.Value.ToString() : "";
            var filtros = new object[] { _acceso.Empresa, _acceso.Metodo, grupo, 4 };
            var ds = _traerFiltrado("SEGURI_REPORTES_VARIOS", filtros);
            // The query must return two or more tables. They are given fixed names before the
            // DataSet is set as the report source.
            ds.Tables[0].TableName = "USUARIOS_GRUPOS";
            ds.Tables[1].TableName = "IMAGEN";
            var reporte = new rptListadoUsuarioGrupo();
            reporte.DataSource = ds;
            reporte.lblUsuario.Text = _acceso.Usuario.ToString();
            reporte.lblTipoReporte.Text = grupo == "" ? "BASADO EN TODOS LOS GRUPOS" : "BASADO EN UN GRUPO DETERMINADO";
            reporte.CreateDocument();
            // The parameters panel is turned off, so the preview opens straight on the generated
            // document.
            var printTool = new ReportPrintTool(reporte);
            printTool.AutoShowParametersPanel = false;
            printTool.ShowPreview();
            mensaje("Reporte  procesado");
        }

        private void chk_todos_grupos_CheckedChanged(object sender, EventArgs e)
        {
            // Clears any earlier status text each time the box changes.
            mensaje(string.Empty);
            if (chk_todos_grupos.Checked)
            {
                uco_Grupos.ResetText();
                uco_Grupos.Enabled = false;
            }
            else
            {
                uco_Grupos.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.uco_Grupos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chk_todos_grupos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uco_Grupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_grupos)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 186);
            this.stb_mensages.Size = new System.Drawing.Size(531, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 159);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(531, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 159);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(531, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 159);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(531, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(531, 159);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // uco_Grupos
            // 
            this.uco_Grupos.Location = new System.Drawing.Point(70, 37);
            this.uco_Grupos.Name = "uco_Grupos";
            this.uco_Grupos.Size = new System.Drawing.Size(317, 22);
            this.uco_Grupos.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance9;
            appearance8.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.chk_todos_grupos);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox2.Controls.Add(this.uco_Grupos);
            this.ultraGroupBox2.Location = new System.Drawing.Point(26, 33);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(476, 89);
            this.ultraGroupBox2.TabIndex = 240;
            this.ultraGroupBox2.Text = "Parámetros del Reporte";
            // 
            // chk_todos_grupos
            // 
            this.chk_todos_grupos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_todos_grupos.Location = new System.Drawing.Point(442, 38);
            this.chk_todos_grupos.Name = "chk_todos_grupos";
            this.chk_todos_grupos.Size = new System.Drawing.Size(14, 20);
            this.chk_todos_grupos.TabIndex = 682;
            this.chk_todos_grupos.CheckedChanged += new System.EventHandler(this.chk_todos_grupos_CheckedChanged);
            // 
            // ultraLabel18
            // 
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.TextHAlignAsString = "Center";
            this.ultraLabel18.Appearance = appearance11;
            this.ultraLabel18.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel18.Location = new System.Drawing.Point(389, 40);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel18.TabIndex = 683;
            this.ultraLabel18.Text = "Todos";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(14, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel2.TabIndex = 684;
            this.ultraLabel2.Text = "Grupo";
            // 
            // SEGURI_UsuarioPorGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 207);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SEGURI_UsuarioPorGrupo";
            this.Text = "REPORTE DE USUARIOS";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uco_Grupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_todos_grupos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
