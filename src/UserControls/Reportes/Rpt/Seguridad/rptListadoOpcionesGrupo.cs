/*
 * A report bound to the DETALLE_OPCIONES_GRUPO table of whatever data source a caller assigns. It
 * has a fixed title and two public labels left blank for the caller to fill.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Seguridad
{
    /// <summary>Screens and rights of each group, from the table DETALLE_OPCIONES_GRUPO.</summary>
    public class rptListadoOpcionesGrupo : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel { Text = "LISTADO DE OPCIONES POR GRUPO" };
        public XRLabel lblUsuario = new XRLabel();
        public XRLabel lblTipoReporte = new XRLabel();

        public rptListadoOpcionesGrupo()
        {
            DataMember = "DETALLE_OPCIONES_GRUPO";
            Controls.AddRange(new[] { lblTitulo, lblTipoReporte, lblUsuario });
        }
    }
}
