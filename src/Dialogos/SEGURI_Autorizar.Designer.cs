namespace MdlSeguridad.Dialogos
{
    partial class SEGURI_Autorizar
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ugbDatosI = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosI)).BeginInit();
            this.ugbDatosI.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtClave
            // 
            this.txtClave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtClave.Appearance = appearance3;
            this.txtClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClave.Location = new System.Drawing.Point(68, 24);
            this.txtClave.MaximumSize = new System.Drawing.Size(247, 19);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(195, 19);
            this.txtClave.TabIndex = 2;
            this.txtClave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClave_KeyPress);
            // 
            // ultraLabel16
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance4;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(13, 24);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel16.TabIndex = 1;
            this.ultraLabel16.Text = "Clave";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(68, 49);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 52;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // ugbDatosI
            // 
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ugbDatosI.ContentAreaAppearance = appearance10;
            this.ugbDatosI.Controls.Add(this.btnCancelar);
            this.ugbDatosI.Controls.Add(this.txtClave);
            this.ugbDatosI.Controls.Add(this.btnAceptar);
            this.ugbDatosI.Controls.Add(this.ultraLabel16);
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosI.HeaderAppearance = appearance15;
            this.ugbDatosI.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosI.Name = "ugbDatosI";
            this.ugbDatosI.Size = new System.Drawing.Size(271, 84);
            this.ugbDatosI.TabIndex = 53;
            this.ugbDatosI.Text = "Clave Supervisor";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(149, 49);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 23);
            this.btnCancelar.TabIndex = 53;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // SEGURI_Autorizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(272, 86);
            this.ControlBox = false;
            this.Controls.Add(this.ugbDatosI);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SEGURI_Autorizar";
            this.Text = "Ingrese Clave de Autorización";
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosI)).EndInit();
            this.ugbDatosI.ResumeLayout(false);
            this.ugbDatosI.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClave;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraButton btnAceptar;
        private Infragistics.Win.Misc.UltraGroupBox ugbDatosI;
        private Infragistics.Win.Misc.UltraButton btnCancelar;
    }
}
