/*
 * Gives the module's screens one toolbar workflow. A tool click first records the tool's key in
 * Accion and then runs the overridable hook for that key. Guardar is the exception: it leaves
 * Accion alone, so during a save Accion still names the tool used before it, such as Nuevo. A
 * screen moves between entry and read-only states by passing its Controls to AccionesBloqueo,
 * which walks the control tree and switches the Guardar, Nuevo, Modificar and Eliminar tools to
 * match; SoloGrid decides whether grids take part.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Utilidad_Base
{
    /// <summary>
    /// Base of the module's screens: the toolbar calls the met…FormaBase method of the tool
    /// clicked, the status bar shows mensaje, and AccionesBloqueo sets what can be edited.
    /// </summary>
    public partial class frm_Base : Form
    {
        /// <summary>
        /// Herramienta(AccionEnum) sends Modificacion and Editar to the Modificar tool and Bloqueo
        /// to the Nuevo tool; every other value is looked up by its own name as a tool key.
        /// </summary>
        public enum AccionEnum
        {
            Nuevo, Modificacion, Modificar, Buscar, Visualizacion, Guardar,
            Bloqueo, Editar, Consultado, Limpiar, Detallado, Consultar
        }

        /// <summary>Name of the last tool clicked other than Guardar, or "Nuevo" once AccionesBloqueo puts the form in the Nuevo state.</summary>
        public string Accion { get; private set; } = string.Empty;
        /// <summary>
        /// The last state given to AccionesBloqueo; before the first call it holds Nuevo, the
        /// enum's first member and default value.
        /// </summary>
        public AccionEnum AccionVar { get; private set; }
        /// <summary>When true, AccionesBloqueo also locks and unlocks the grids.</summary>
        public bool SoloGrid { get; set; }

        public frm_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of these reads or writes Visible of the toolbar tool whose key matches its name; a
        /// hidden tool cannot be clicked, so its hook is not reached from the toolbar.
        /// </summary>
        public bool VerBtonNuevo { get { return Herramienta("Nuevo").Visible; } set { Herramienta("Nuevo").Visible = value; } }
        public bool VerBtonGuardar { get { return Herramienta("Guardar").Visible; } set { Herramienta("Guardar").Visible = value; } }
        public bool VerBtonModificar { get { return Herramienta("Modificar").Visible; } set { Herramienta("Modificar").Visible = value; } }
        public bool VerBtonBuscar { get { return Herramienta("Buscar").Visible; } set { Herramienta("Buscar").Visible = value; } }
        public bool VerBtonLimpiar { get { return Herramienta("Limpiar").Visible; } set { Herramienta("Limpiar").Visible = value; } }
        public bool VerBtonEliminar { get { return Herramienta("Eliminar").Visible; } set { Herramienta("Eliminar").Visible = value; } }
        public bool VerBtonImprimir { get { return Herramienta("Imprimir").Visible; } set { Herramienta("Imprimir").Visible = value; } }
        public bool VerBtonIndice { get { return Herramienta("Indice").Visible; } set { Herramienta("Indice").Visible = value; } }
        public bool VerBtonAyuda { get { return Herramienta("Ayuda").Visible; } set { Herramienta("Ayuda").Visible = value; } }

        /// <summary>
        /// The hooks are empty here and a screen overrides the ones its tools need; a click on a
        /// tool without an override only changes Accion.
        /// </summary>
        public virtual void metNuevoFormaBase() { }
        public virtual void metGuardarFormaBase() { }
        public virtual void metModificarFormaBase() { }
        public virtual void metBuscarFormaBase() { }
        public virtual void metLimpiarFormaBase() { }
        public virtual void metEliminarFormaBase() { }
        public virtual void metImprimirFormaBase() { }
        public virtual void metIndiceFormaBase() { }

        private SharedProps Herramienta(string clave)
        {
            return utbm_menu.Tools[clave].SharedProps;
        }

        /// <summary>The tool that stands for an action: Modificacion and Editar are Modificar, Bloqueo is Nuevo.</summary>
        private SharedProps Herramienta(AccionEnum accion)
        {
            switch (accion)
            {
                case AccionEnum.Modificacion:
                case AccionEnum.Editar:
                    return Herramienta("Modificar");
                case AccionEnum.Bloqueo:
                    return Herramienta("Nuevo");
                default:
                    return Herramienta(accion.ToString());
            }
        }

        private void utbm_menu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Accion is set before the hook runs, so the hook sees its own key; keys with no case
            // below, such as Ayuda, still change Accion but call nothing.
            if (e.Tool.Key != "Guardar") Accion = e.Tool.Key;
            switch (e.Tool.Key)
            {
                case "Nuevo": metNuevoFormaBase(); break;
                case "Guardar": metGuardarFormaBase(); break;
                case "Modificar": metModificarFormaBase(); break;
                case "Buscar": metBuscarFormaBase(); break;
                case "Limpiar": metLimpiarFormaBase(); break;
                case "Eliminar": metEliminarFormaBase(); break;
                case "Imprimir": metImprimirFormaBase(); break;
                case "Indice": metIndiceFormaBase(); break;
            }
        }

        /// <summary>
        /// Lower-case mensaje writes to the status bar, while upper-case Mensaje below opens a
        /// modal box instead.
        /// </summary>
        protected void mensaje(string texto)
        {
            stb_mensages.Text = texto;
        }

        protected void Mensaje(string texto)
        {
            MessageBox.Show(texto, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected bool validar_desicion(string pregunta)
        {
            return MessageBox.Show(pregunta, "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Editable after Nuevo, Bloqueo, Modificar, Modificacion, Editar and Limpiar; read-only
        /// after the rest. Enables the tools that make sense in that state.
        /// </summary>
        protected void AccionesBloqueo(Control.ControlCollection controles, AccionEnum accion)
        {
            AccionVar = accion;
            // Only Nuevo rewrites Accion; Bloqueo and Limpiar open the same editable state but
            // leave Accion as the last tool clicked.
            if (accion == AccionEnum.Nuevo) Accion = "Nuevo";
            // Outcomes of the settings below: Nuevo, Bloqueo or Limpiar turn Guardar and Nuevo on
            // and Modificar and Eliminar off. Modificar, Modificacion or Editar turn Guardar and
            // Eliminar on and Nuevo and Modificar off. Any other value, such as Consultar, locks
            // the controls, turns Guardar off and the other three on.
            bool nuevo = accion == AccionEnum.Nuevo || accion == AccionEnum.Bloqueo || accion == AccionEnum.Limpiar;
            bool modificar = accion == AccionEnum.Modificar || accion == AccionEnum.Modificacion || accion == AccionEnum.Editar;
            Bloquear(controles, !(nuevo || modificar));
            Herramienta("Guardar").Enabled = nuevo || modificar;
            Herramienta("Nuevo").Enabled = !modificar;
            Herramienta("Modificar").Enabled = !(nuevo || modificar);
            Herramienta("Eliminar").Enabled = !nuevo;
        }

        /// <summary>
        /// Recursive walk. Text boxes become read-only, while check boxes and date pickers are
        /// disabled. Grids change only when SoloGrid is set, and their children are not visited.
        /// Any other control keeps its state while its children are walked.
        /// </summary>
        private void Bloquear(Control.ControlCollection controles, bool soloLectura)
        {
            foreach (Control control in controles)
            {
                if (control is TextBoxBase)
                    ((TextBoxBase)control).ReadOnly = soloLectura;
                else if (control is CheckBox || control is DateTimePicker)
                    control.Enabled = !soloLectura;
                else if (control is UltraGrid)
                {
                    if (SoloGrid)
                        ((UltraGrid)control).DisplayLayout.Override.AllowUpdate = soloLectura ? DefaultableBoolean.False : DefaultableBoolean.True;
                }
                else
                    Bloquear(control.Controls, soloLectura);
            }
        }

        /// <summary>
        /// A bloquear of true disables the tool, mapped as in Herramienta(AccionEnum), so
        /// BloquearElBoton(AccionEnum.Editar, true) turns off Modificar.
        /// </summary>
        protected void BloquearElBoton(AccionEnum accion, bool bloquear)
        {
            Herramienta(accion).Enabled = !bloquear;
        }

        protected bool BotonHabilitado(AccionEnum accion)
        {
            return Herramienta(accion).Enabled;
        }

        /// <summary>Empties the editable text boxes and, when limpiarGrids, unbinds the grids.</summary>
        protected void LimpiarControlesEditables(Control.ControlCollection controles, bool limpiarGrids)
        {
            // Read-only text boxes are skipped, so this empties input only once AccionesBloqueo
            // has made the form editable; check boxes and date pickers keep their values.
            foreach (Control control in controles)
            {
                if (control is TextBoxBase)
                {
                    if (!((TextBoxBase)control).ReadOnly) control.Text = "";
                }
                else if (control is UltraGrid)
                {
                    if (limpiarGrids) ((UltraGrid)control).DataSource = null;
                }
                else
                    LimpiarControlesEditables(control.Controls, limpiarGrids);
            }
        }
    }
}
