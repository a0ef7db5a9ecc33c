using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinEditors;
using UserControls.Reportes.Rpt.Seguridad;
using Utilidad_Base;
using Utilidad_Vo;
using DataSet = System.Data.DataSet;

namespace MdlSeguridad.Reportes
{
    public class SEGURI_OpcionesPorGrupo : frm_Base
    {
        readonly Acceso _acceso;
        DataSet _ds;
        readonly Common.Traer_FiltradoHandler _traerFiltrado;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_todos_grupos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel utlGrupo;
        private UltraComboEditor uco_Grupos;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls and leaves _acceso and _traerFiltrado unset, so Inicializar and
        /// printing work only after the two-argument constructor.
        /// </summary>
        public SEGURI_OpcionesPorGrupo()
        {
            InitializeComponent();
        }

        public SEGURI_OpcionesPorGrupo(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;

            // Runs after InitializeComponent, because it needs the combo and checkbox already
            // created.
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
            // The lookup passes "0" as the group and 3 as the fourth filter. Table 0 of the result
            // must have DESCRIPCION and GRUPO columns for the bindings below.
            var filtros = new object[] { _acceso.Empresa, _acceso.Metodo, "0", 3 };
            _ds = _traerFiltrado("SEGURI_REPORTES_VARIOS", filtros);

            // CheckedChanged is wired in InitializeComponent, so ticking the box here runs the
            // handler and starts the form with the combo disabled.
            chk_todos_grupos.Checked = true;
            uco_Grupos.DataSource = _ds.Tables[0];
            uco_Grupos.DataBind();
            uco_Grupos.DisplayMember = "DESCRIPCION";
            uco_Grupos.ValueMember = "GRUPO";
        }

        public override void metImprimirFormaBase()
        {
            mensaje("Generando  reporte");
            // With no selection the group becomes "", which also selects the "all groups" caption
            // below.
            var grupo = uco_Grupos.Value != null ? uco_Grupos.Value.ToString() : "";
            var filtros = new object[] { _acceso.Empresa, _acceso.Metodo, grupo, 5 };
            var ds = _traerFiltrado("SEGURI_REPORTES_VARIOS", filtros);
            // The result needs at least two tables. They are renamed before the report receives
            // the DataSet.
            ds.Tables[0].TableName = "DETALLE_OPCIONES_GRUPO";
            ds.Tables[1].TableName = "IMAGEN";
            var reporte = new rptListadoOpcionesGrupo();
            reporte.DataSource = ds;
            reporte.lblUsuario.Text = _acceso.Usuario.ToString();
            reporte.lblTipoReporte.Text = grupo == "" ? "BASADO EN TODOS LOS GRUPOS" : "BASADO EN UN GRUPO DETERMINADO";
            reporte.CreateDocument();
            var printTool = new ReportPrintTool(reporte);
            printTool.AutoShowParametersPanel = false;
            printTool.ShowPreview();
            mensaje("Reporte  procesado");
        }

        private void chk_todos_grupos_CheckedChanged(object sender, EventArgs e)
        {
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chk_todos_grupos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.utlGrupo = new Infragistics.Win.Misc.UltraLabel();
            this.uco_Grupos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uco_Grupos)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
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
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(531, 159);
            // 
            // ultraGroupBox2
            // 
            appearance7.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.chk_todos_grupos);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox2.Controls.Add(this.utlGrupo);
            this.ultraGroupBox2.Controls.Add(this.uco_Grupos);
            this.ultraGroupBox2.Location = new System.Drawing.Point(27, 35);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(476, 89);
            this.ultraGroupBox2.TabIndex = 241;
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
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.TextHAlignAsString = "Center";
            this.ultraLabel18.Appearance = appearance4;
            this.ultraLabel18.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel18.Location = new System.Drawing.Point(389, 40);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel18.TabIndex = 683;
            this.ultraLabel18.Text = "Todos";
            // 
            // utlGrupo
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.utlGrupo.Appearance = appearance6;
            this.utlGrupo.Location = new System.Drawing.Point(13, 37);
            this.utlGrupo.Name = "utlGrupo";
            this.utlGrupo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.utlGrupo.Size = new System.Drawing.Size(51, 22);
            this.utlGrupo.TabIndex = 1;
            this.utlGrupo.Text = "Grupo:";
            // 
            // uco_Grupos
            // 
            this.uco_Grupos.Location = new System.Drawing.Point(70, 37);
            this.uco_Grupos.Name = "uco_Grupos";
            this.uco_Grupos.Size = new System.Drawing.Size(317, 22);
            this.uco_Grupos.TabIndex = 0;
            // 
            // SEGURI_OpcionesPorGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(531, 207);
            this.MaximizeBox = false;
            this.Name = "SEGURI_OpcionesPorGrupo";
            this.Text = "REPORTE DE OPCIONES POR GRUPO";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uco_Grupos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
