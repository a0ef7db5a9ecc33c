/*
 * A report bound to the USUARIOS_GRUPOS table of the data source a caller assigns. It has a fixed
 * title and two public labels left empty for the caller to set.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Seguridad
{
    /// <summary>Users of each group, from the table USUARIOS_GRUPOS.</summary>
    public class rptListadoUsuarioGrupo : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel { Text = "LISTADO DE USUARIOS POR GRUPO" };
        public XRLabel lblUsuario = new XRLabel();
        public XRLabel lblTipoReporte = new XRLabel();

        public rptListadoUsuarioGrupo()
        {
            DataMember = "USUARIOS_GRUPOS";
            Controls.AddRange(new[] { lblTitulo, lblTipoReporte, lblUsuario });
        }
    }
}
