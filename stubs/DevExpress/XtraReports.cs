// Stand-in for DevExpress.XtraReports.UI, written from this project's callers; not the vendor's
// code and not a report renderer: the preview window shows the report's labels and every row of
// the table the report lists, with its column names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel
    {
        public string Text { get; set; }
    }

    public class XRControlCollection : List<XRLabel> { }

    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        /// <summary>The table of the DataSet that the report lists.</summary>
        public string DataMember { get; set; }
        public XRControlCollection Controls { get; } = new XRControlCollection();

        internal DataTable Detalle { get; private set; }

        /// <summary>Resolves the listed table; fails when the data source lacks it.</summary>
        public void CreateDocument()
        {
            var ds = DataSource as DataSet;
            Detalle = ds != null ? ds.Tables[DataMember] : DataSource as DataTable;
            if (Detalle == null) throw new InvalidOperationException("No se encontró la tabla " + DataMember);
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport _reporte;
        public ReportPrintTool(XtraReport reporte) { _reporte = reporte; }
        public bool AutoShowParametersPanel { get; set; }

        public void ShowPreview()
        {
            if (_reporte.Detalle == null) _reporte.CreateDocument();
            var ventana = new Form { Text = "Vista previa", Width = 800, Height = 500, Name = "VistaPrevia" };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = _reporte.Detalle, Name = "Detalle" };
            var cabecera = new FlowLayoutPanel { Dock = DockStyle.Top, FlowDirection = FlowDirection.TopDown, AutoSize = true, Name = "Cabecera" };
            foreach (var etiqueta in _reporte.Controls) cabecera.Controls.Add(new Label { Text = etiqueta.Text, AutoSize = true });
            ventana.Controls.Add(grid);
            ventana.Controls.Add(cabecera);
            ventana.Show();
        }
    }
}
