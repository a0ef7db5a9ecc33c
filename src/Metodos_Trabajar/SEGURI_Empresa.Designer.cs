namespace MdlSeguridad.Metodos_Trabajar
{
    partial class SEGURI_Empresa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.group_general = new System.Windows.Forms.GroupBox();
            this.txt_ruc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_correo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.check_estado = new System.Windows.Forms.CheckBox();
            this.dtp_registro = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_nombrecompleto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_comercial = new System.Windows.Forms.TextBox();
            this.txt_codigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pie = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.picImagen = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btn_examinar = new Infragistics.Win.Misc.UltraButton();
            this.TAB = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.group_general.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).BeginInit();
            this.TAB.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 199);
            this.stb_mensages.Size = new System.Drawing.Size(601, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 172);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(601, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 172);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(601, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 172);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(601, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.TAB);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(601, 172);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.group_general);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(599, 151);
            // 
            // group_general
            // 
            this.group_general.BackColor = System.Drawing.Color.Transparent;
            this.group_general.Controls.Add(this.txt_ruc);
            this.group_general.Controls.Add(this.label8);
            this.group_general.Controls.Add(this.txt_correo);
            this.group_general.Controls.Add(this.label7);
            this.group_general.Controls.Add(this.check_estado);
            this.group_general.Controls.Add(this.dtp_registro);
            this.group_general.Controls.Add(this.label4);
            this.group_general.Controls.Add(this.txt_nombrecompleto);
            this.group_general.Controls.Add(this.label3);
            this.group_general.Controls.Add(this.txt_comercial);
            this.group_general.Controls.Add(this.txt_codigo);
            this.group_general.Controls.Add(this.label2);
            this.group_general.Controls.Add(this.label1);
            this.group_general.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.group_general.ForeColor = System.Drawing.SystemColors.ControlText;
            this.group_general.Location = new System.Drawing.Point(9, 6);
            this.group_general.Name = "group_general";
            this.group_general.Size = new System.Drawing.Size(576, 132);
            this.group_general.TabIndex = 150;
            this.group_general.TabStop = false;
            this.group_general.Text = "DATOS GENERALES DE LA EMPRESA";
            // 
            // txt_ruc
            // 
            this.txt_ruc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ruc.Location = new System.Drawing.Point(390, 99);
            this.txt_ruc.Name = "txt_ruc";
            this.txt_ruc.Size = new System.Drawing.Size(180, 18);
            this.txt_ruc.TabIndex = 160;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(300, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 18);
            this.label8.TabIndex = 159;
            this.label8.Text = "Ruc";
            // 
            // txt_correo
            // 
            this.txt_correo.Location = new System.Drawing.Point(114, 99);
            this.txt_correo.Name = "txt_correo";
            this.txt_correo.Size = new System.Drawing.Size(174, 18);
            this.txt_correo.TabIndex = 158;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 18);
            this.label7.TabIndex = 157;
            this.label7.Text = "Correo Electronico";
            // 
            // check_estado
            // 
            this.check_estado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.check_estado.Location = new System.Drawing.Point(447, 51);
            this.check_estado.Name = "check_estado";
            this.check_estado.Size = new System.Drawing.Size(123, 18);
            this.check_estado.TabIndex = 156;
            this.check_estado.Text = "Estado";
            // 
            // dtp_registro
            // 
            this.dtp_registro.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_registro.Location = new System.Drawing.Point(330, 21);
            this.dtp_registro.Name = "dtp_registro";
            this.dtp_registro.Size = new System.Drawing.Size(240, 20);
            this.dtp_registro.TabIndex = 155;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(270, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 18);
            this.label4.TabIndex = 154;
            this.label4.Text = "Registro";
            // 
            // txt_nombrecompleto
            // 
            this.txt_nombrecompleto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombrecompleto.Location = new System.Drawing.Point(114, 75);
            this.txt_nombrecompleto.Name = "txt_nombrecompleto";
            this.txt_nombrecompleto.Size = new System.Drawing.Size(456, 18);
            this.txt_nombrecompleto.TabIndex = 153;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 18);
            this.label3.TabIndex = 152;
            this.label3.Text = "Nombre Completo";
            // 
            // txt_comercial
            // 
            this.txt_comercial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_comercial.Location = new System.Drawing.Point(114, 48);
            this.txt_comercial.Name = "txt_comercial";
            this.txt_comercial.Size = new System.Drawing.Size(312, 18);
            this.txt_comercial.TabIndex = 151;
            // 
            // txt_codigo
            // 
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Location = new System.Drawing.Point(114, 21);
            this.txt_codigo.MaxLength = 4;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(150, 18);
            this.txt_codigo.TabIndex = 150;
            this.txt_codigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 18);
            this.label2.TabIndex = 149;
            this.label2.Text = "Nombre Comercial";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 18);
            this.label1.TabIndex = 148;
            this.label1.Text = "Codigo";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl2.Controls.Add(this.txt_pie);
            this.ultraTabPageControl2.Controls.Add(this.picImagen);
            this.ultraTabPageControl2.Controls.Add(this.btn_examinar);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(599, 151);
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(11, 107);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(85, 16);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Pie de Reporte";
            // 
            // txt_pie
            // 
            this.txt_pie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pie.Location = new System.Drawing.Point(100, 107);
            this.txt_pie.MaxLength = 500;
            this.txt_pie.Multiline = true;
            this.txt_pie.Name = "txt_pie";
            this.txt_pie.Size = new System.Drawing.Size(292, 18);
            this.txt_pie.TabIndex = 6;
            // 
            // picImagen
            // 
            this.picImagen.BorderShadowColor = System.Drawing.Color.Empty;
            this.picImagen.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picImagen.Location = new System.Drawing.Point(11, 3);
            this.picImagen.Name = "picImagen";
            this.picImagen.Size = new System.Drawing.Size(577, 98);
            this.picImagen.TabIndex = 5;
            this.picImagen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btn_examinar
            // 
            this.btn_examinar.Location = new System.Drawing.Point(409, 107);
            this.btn_examinar.Name = "btn_examinar";
            this.btn_examinar.Size = new System.Drawing.Size(123, 32);
            this.btn_examinar.TabIndex = 7;
            this.btn_examinar.Text = "Examinar";
            this.btn_examinar.Click += new System.EventHandler(this.btn_examinar_Click);
            // 
            // TAB
            // 
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.TAB.Appearance = appearance7;
            this.TAB.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TAB.Controls.Add(this.ultraTabPageControl1);
            this.TAB.Controls.Add(this.ultraTabPageControl2);
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TAB.Location = new System.Drawing.Point(0, 0);
            this.TAB.Name = "TAB";
            this.TAB.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TAB.Size = new System.Drawing.Size(601, 172);
            this.TAB.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.TAB.TabIndex = 0;
            this.TAB.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Datos de Empresa";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Imagen Reporte";
            this.TAB.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TAB.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(599, 151);
            // 
            // SEGURI_Empresa
            // 
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(601, 220);
            this.MaximizeBox = false;
            this.Name = "SEGURI_Empresa";
            this.Text = "Empresa";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.group_general.ResumeLayout(false);
            this.group_general.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).EndInit();
            this.TAB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TAB;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.GroupBox group_general;
        private System.Windows.Forms.TextBox txt_ruc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_correo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox check_estado;
        private System.Windows.Forms.DateTimePicker dtp_registro;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_nombrecompleto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_comercial;
        private System.Windows.Forms.TextBox txt_codigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pie;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picImagen;
        private Infragistics.Win.Misc.UltraButton btn_examinar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private string ArchivoImagen = "";

    }
}
