/*
 * Builds the main MDI window in code. Every screen it opens shares one AccesoDatos and one Acceso
 * read from appSettings. Each menu click creates a new form and hands it the data layer's methods
 * as delegates. Report screens get only Traer_Filtrado, and the Usuarios and Empresas screens get
 * Transaction in two handler slots. The Autorización item runs a modal approval dialog and writes
 * the outcome to the status bar.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using MdlSeguridad.Dialogos;
using MdlSeguridad.Mantenimientos;
using MdlSeguridad.Metodos_Trabajar;
using MdlSeguridad.Permisos;
using MdlSeguridad.Reportes;
using Utilidad_Vo;

namespace MdlSeguridad
{
    /// <summary>Main window: its menu opens each screen of the module with the data layer's delegates.</summary>
    public class FrmPrincipal : Form
    {
        /// <summary>
        /// The constructor reads the connection string while the fields are initialized, so a
        /// missing App.config entry fails before the window appears; each call opens and closes its
        /// own connection, so sharing the instance keeps none open.
        /// </summary>
        private readonly AccesoDatos _datos = new AccesoDatos();
        /// <summary>
        /// Read once when the window is built; a key absent from appSettings leaves that property
        /// null.
        /// </summary>
        private readonly Acceso _acceso = new Acceso
        {
            Usuario = ConfigurationManager.AppSettings["Usuario"],
            Empresa = ConfigurationManager.AppSettings["Empresa"],
            Metodo = ConfigurationManager.AppSettings["Metodo"],
        };
        private readonly StatusBar _estado = new StatusBar { Name = "stb_estado" };

        public FrmPrincipal()
        {
            Name = "FrmPrincipal";
            Text = "Seguridad";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1100, 800);
            var menu = new MenuStrip();
            var mantenimientos = new ToolStripMenuItem("Mantenimientos");
            // Each click creates a new form, so choosing the same item twice opens two copies.
            mantenimientos.DropDownItems.Add("Grupos", null, (s, e) => Abrir(new SEGURI_Grupo(_acceso, _datos.Traer_Filtrado, _datos.Transaction, _datos.gu_mo_eli_proc)));
            mantenimientos.DropDownItems.Add("Módulos", null, (s, e) => Abrir(new SEGURI_Modulos(_acceso, _datos.Traer_Filtrado, _datos.Transaction, _datos.gu_mo_eli_proc)));
            // Transaction fills two separate handler parameters of this screen.
            mantenimientos.DropDownItems.Add("Usuarios", null, (s, e) => Abrir(new SEGURI_Usu(_acceso, _datos.Traer_Filtrado, _datos.Transaction, _datos.Transaction, _datos.gu_mo_eli_proc)));
            var metodos = new ToolStripMenuItem("Métodos de Trabajo");
            metodos.DropDownItems.Add("Empresas", null, (s, e) => Abrir(new SEGURI_Empresa(_acceso, _datos.Traer_Filtrado, _datos.Transaction, _datos.Transaction)));
            metodos.DropDownItems.Add("Métodos de Trabajo", null, (s, e) => Abrir(new SEGURI_Metodo(_acceso, _datos.Traer_Filtrado, _datos.Transaction, _datos.gu_mo_eli_proc)));
            var permisos = new ToolStripMenuItem("Permisos");
            permisos.DropDownItems.Add("Permisos", null, (s, e) => Abrir(new SEGURI_Permisos(_acceso, _datos.Traer_Filtrado, _datos.Transaction, _datos.gu_mo_eli_proc)));
            permisos.DropDownItems.Add("Combinar Archivos", null, (s, e) => Abrir(new FrmMerge()));
            permisos.DropDownItems.Add("Autorización", null, (s, e) => Autorizar());
            var reportes = new ToolStripMenuItem("Reportes");
            reportes.DropDownItems.Add("Opciones por Grupo", null, (s, e) => Abrir(new SEGURI_OpcionesPorGrupo(_acceso, _datos.Traer_Filtrado)));
            reportes.DropDownItems.Add("Usuarios por Grupo", null, (s, e) => Abrir(new SEGURI_UsuarioPorGrupo(_acceso, _datos.Traer_Filtrado)));
            menu.Items.AddRange(new ToolStripItem[] { mantenimientos, metodos, permisos, reportes });
            MainMenuStrip = menu;
            Controls.Add(menu);
            Controls.Add(_estado);
        }

        private void Abrir(Form pantalla)
        {
            // Setting MdiParent before Show opens the screen inside this window rather than as a
            // separate top-level form.
            pantalla.MdiParent = this;
            pantalla.Show();
        }

        private void Autorizar()
        {
            // The dialog receives, by position, the module setting, this window's Name, the
            // current user and a description of the operation.
            var datos = new object[] { ConfigurationManager.AppSettings["Modulo"], Name, _acceso.Usuario, "una operación restringida" };
            var dialogo = new SEGURI_Autorizar(datos, _datos.Transaction, _datos.Traer_Filtrado);
            dialogo.ShowDialog(this);
            // Mono leaves this window disabled when a dialog disposes itself while shown, as
            // Cancelar does; toggling Enabled gives the window back.
            Enabled = false;
            Enabled = true;
            // Aprobo is read only after ShowDialog has returned.
            _estado.Text = dialogo.Aprobo ? "Autorización aprobada" : "Autorización no aprobada";
        }
    }
}
