namespace Common_UI.Busqueda
{
    partial class SegurosBusqueda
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_campo = new System.Windows.Forms.ComboBox();
            this.txt_valor = new System.Windows.Forms.TextBox();
            this.bton_buscar = new System.Windows.Forms.Button();
            this.sp_bus = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.stb_mensaje = new System.Windows.Forms.StatusBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbo_campo);
            this.panel1.Controls.Add(this.txt_valor);
            this.panel1.Controls.Add(this.bton_buscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 32);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 18);
            this.label1.Text = "Buscar";
            // 
            // cbo_campo
            // 
            this.cbo_campo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_campo.Location = new System.Drawing.Point(60, 5);
            this.cbo_campo.Name = "cbo_campo";
            this.cbo_campo.Size = new System.Drawing.Size(130, 21);
            // 
            // txt_valor
            // 
            this.txt_valor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_valor.Location = new System.Drawing.Point(196, 5);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new System.Drawing.Size(250, 21);
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_valor_KeyDown);
            // 
            // bton_buscar
            // 
            this.bton_buscar.Location = new System.Drawing.Point(452, 4);
            this.bton_buscar.Name = "bton_buscar";
            this.bton_buscar.Size = new System.Drawing.Size(75, 23);
            this.bton_buscar.Text = "Buscar";
            this.bton_buscar.Click += new System.EventHandler(this.bton_buscar_Click);
            // 
            // sp_bus
            // 
            this.sp_bus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp_bus.Name = "sp_bus";
            this.sp_bus.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.sp_bus.DoubleClick += new System.EventHandler(this.sp_bus_DoubleClick);
            this.sp_bus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sp_bus_KeyDown);
            // 
            // stb_mensaje
            // 
            this.stb_mensaje.Name = "stb_mensaje";
            // 
            // SegurosBusqueda
            // 
            this.ClientSize = new System.Drawing.Size(600, 220);
            this.Controls.Add(this.sp_bus);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.stb_mensaje);
            this.Name = "SegurosBusqueda";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbo_campo;
        private System.Windows.Forms.TextBox txt_valor;
        private System.Windows.Forms.Button bton_buscar;
        public Infragistics.Win.UltraWinGrid.UltraGrid sp_bus;
        private System.Windows.Forms.StatusBar stb_mensaje;
    }
}
