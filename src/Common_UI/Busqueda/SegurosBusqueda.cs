/*
 * Shows a search window that runs its first query as soon as it is shown. Every later query runs
 * from the button or from Enter in the text box. Each query goes out as a one-row table through
 * Buscar. The first result that has at least two columns fills the field combo. Picking a row
 * copies it into a new DataSet for Exportar and then closes the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// Search window: runs Procedimiento with DatosBusqueda through Buscar (the chosen field at
    /// NumeroColumnaCampoConsulta, the typed value between % at NumeroColumnaValorConsulta), shows
    /// the result in sp_bus, and hands the row picked with a double click or Enter to Exportar.
    /// </summary>
    public partial class SegurosBusqueda : Form
    {
        public string Procedimiento;
        public int NumeroColumnaCampoConsulta;
        public int NumeroColumnaValorConsulta;
        public object[] DatosBusqueda;
        public event TransactionHandler Buscar;
        public event ExportarHandler Exportar;

        public SegurosBusqueda(Form owner)
        {
            InitializeComponent();
            Text = "Búsqueda - " + owner.Text;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Consultar();
        }

        private void Consultar()
        {
            try
            {
                // Clone leaves DatosBusqueda unchanged, so an empty box on a later search falls
                // back to the caller's defaults, not to the previous filter.
                var datos = (object[])DatosBusqueda.Clone();
                // The field is sent as its combo index, "0" or "1", which matches the first or
                // second column of the result that filled the combo.
                if (cbo_campo.SelectedIndex >= 0) datos[NumeroColumnaCampoConsulta] = cbo_campo.SelectedIndex.ToString();
                // txt_valor upper-cases its input, so typing ana sends %ANA%; an empty box keeps
                // the default value.
                if (txt_valor.Text != "") datos[NumeroColumnaValorConsulta] = "%" + txt_valor.Text + "%";
                var tabla = new DataTable(Procedimiento);
                // One untyped column per value, so the row's ItemArray reaches the procedure as
                // @p0, @p1 and so on, in the same order.
                foreach (var dato in datos) tabla.Columns.Add();
                tabla.Rows.Add(datos);
                var ds = new DataSet();
                ds.Tables.Add(tabla);
                // There is no null check; with no handler attached, the exception lands in the
                // catch and its message shows in the status bar.
                var resultado = Buscar(ds);
                sp_bus.DataSource = resultado;
                // Filled only once, so later searches keep the user's chosen field.
                if (cbo_campo.Items.Count == 0 && resultado.Tables[0].Columns.Count > 1)
                    cbo_campo.Items.AddRange(new object[] { resultado.Tables[0].Columns[0].ColumnName, resultado.Tables[0].Columns[1].ColumnName });
                stb_mensaje.Text = sp_bus.Rows.Count + " registro(s)";
            }
            catch (Exception ex)
            {
                stb_mensaje.Text = ex.Message;
            }
        }

        private void Elegir()
        {
            var fila = sp_bus.ActiveRow;
            if (fila == null) return;
            var tabla = ((DataSet)sp_bus.DataSource).Tables[0];
            var ds = new DataSet();
            ds.Tables.Add(tabla.Clone());
            // ImportRow copies the row into the clone, so the receiver gets a one-row DataSet with
            // the same columns, apart from the grid's data.
            ds.Tables[0].ImportRow(tabla.Rows[fila.Index]);
            Exportar?.Invoke(ds);
            // Closed after the grid's own double-click handling has finished with its handle.
            BeginInvoke((Action)Close);
        }

        private void bton_buscar_Click(object sender, EventArgs e) { Consultar(); }

        private void txt_valor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Consultar();
        }

        private void sp_bus_DoubleClick(object sender, EventArgs e) { Elegir(); }

        private void sp_bus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Marked handled before Elegir, so the grid does not also act on the Enter key.
            e.Handled = true;
            Elegir();
        }
    }
}
