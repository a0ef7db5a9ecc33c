/*
 * A user-maintenance form that copies its text boxes into a one-row user DataSet and passes it to
 * injected delegates to save or delete it. It can also load an existing user back into the boxes
 * from a search window. The constructor stores the delegates and calls Inicializar, which clears
 * the fields and sets txt_usuario.Tag to "NUEVO". The search window's Exportar event calls
 * CargarUsuario, which fetches the user by code, sets that tag to "INICIALIZAR" and fills the
 * boxes. Delete runs only while the tag is "INICIALIZAR", so a user must be loaded through search
 * first.
 */
using MdlSeguridad;
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using Infragistics.Win;
using Utilidad_Vo;

namespace MdlSeguridad.Mantenimientos
{
    public partial class SEGURI_Usu : Utilidad_Base.frm_Base
    {
        private readonly TransactionHandler _grabar;
        private readonly gu_mo_eli_proc _guMoEliProc;
        private readonly Utilidad_Vo.Acceso _acceso;
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Not called by this form directly; it is attached to the search window's Buscar event.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Replaced by each save, delete and load, so it holds only the most recently built or
        /// fetched DataSet.
        /// </summary>
        DataSet _ds;

        /// <summary>
        /// Builds the controls only; the delegate fields stay null and Inicializar is not run.
        /// </summary>
        public SEGURI_Usu()
        {
            InitializeComponent();
        }

        public SEGURI_Usu(Acceso acceso, Traer_FiltradoHandler traerFiltrado,
            TransactionHandler transaction, TransactionHandler grabar, gu_mo_eli_proc guMoEliProc)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            this._grabar = grabar;
            this._guMoEliProc = guMoEliProc;
            // Inicializar writes to the controls, so it must come after InitializeComponent.
            Inicializar();
            Tag = "INICIO";
            VerBtonImprimir = false;

        }

        private void Inicializar()
        {
            // Marks the form as not loaded from search; metEliminarFormaBase returns early unless
            // this tag is "INICIALIZAR".
            txt_usuario.Tag = "NUEVO";
            txt_usuario.Text = "";
            txt_clave.Text = "";
            txt_apellidop.Text = "";
            txt_apellidom.Text = "";
            txt_nombre1.Text = "";
            txt_nombre2.Text = "";
            txtEmail.Text = string.Empty;
            check_estado.Checked = true;
            AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
            mensaje("Formulario inicializado");
            ultraGroupBox2.Enabled = true;
            txt_clave.ReadOnly = false;
        }

        /// <summary>
        /// Checks user, password, paternal surname and first name in that order. The first empty
        /// one becomes an Exception whose message is shown in a box, and the method returns false.
        /// Maternal surname, second name and email may be empty. Only an exact "" fails, so a
        /// single space passes.
        /// </summary>
        private bool Validar()
        {
            bool vRetorno = true;
            try
            {
                string vMensaje;
                if (txt_usuario.Text == "")
                {
                    vMensaje = "Ingrese el Usuario";
                    throw new Exception(vMensaje);
                }
                if (txt_clave.Text == "")
                {
                    vMensaje = "Ingrese la Clave";
                    throw new Exception(vMensaje);
                }
                if (txt_apellidop.Text == "")
                {
                    vMensaje = "Ingrese el Apellido Paterno";
                    throw new Exception(vMensaje);
                }
                if (txt_nombre1.Text == "")
                {
                    vMensaje = "Ingrese el Primer Nombre";
                    throw new Exception(vMensaje);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                vRetorno = false;
            }

            return vRetorno;
        }

        #region FUNCIONES BARRA MENU
        public override void metGuardarFormaBase()
        {
            try
            {
                mensaje("Validando Informacion....");
                if (Validar() == true)
                {
                    // A new DataSet is built on every save, so no row from an earlier save is sent
                    // again.
                    _ds = new DataSet();
                    _ds.Tables.Add(DS_AME.dt_Usuario());

                    DataRow dr;
                    dr = _ds.Tables[0].NewRow();
                    dr["USUARIO"] = txt_usuario.Text;
                    dr["CLAVE"] = txt_clave.Text;
                    dr["FECREG"] = DateTime.Now;
                    dr["APELLIDOP"] = txt_apellidop.Text;
                    dr["APELLIDOM"] = txt_apellidom.Text;
                    dr["NOMBRE1"] = txt_nombre1.Text;
                    dr["NOMBRE2"] = txt_nombre2.Text;
                    dr["ESTADO"] = check_estado.Checked;
                    dr["CLANUEVA"] = txt_clave.Text;
                    dr["ESTMOD"] = true;
                    // DATO carries the base form's Accion in upper case, so the receiving delegate
                    // gets the operation along with the row.
                    dr["DATO"] = Accion.ToUpper();
                    dr["EMAIL"] = txtEmail.Text;

                    _ds.Tables[0].Rows.Add(dr);
                    // Gets the table name and the whole DataSet. If it throws, the catch shows the
                    // message and skips Inicializar, so the typed fields stay on the form for
                    // another try.
                    _guMoEliProc(_ds.Tables[0].TableName, _ds);

                    Inicializar();

                    mensaje("Registros Guardados....");

                }
                else
                {
                    mensaje("Falta Informacion Requerida....");
                }
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        public override void metNuevoFormaBase()
        {
            try
            {
                Inicializar();
                // Inicializar has already applied Nuevo locking; Bloqueo is applied after it. Then
                // the password box is re-enabled explicitly, so that state wins over whatever the
                // lock pass set.
                AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Bloqueo);
                mensaje("Listo para crear");
                txt_clave.ReadOnly = false;
                txt_clave.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public override void metModificarFormaBase()
        {
            AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Editar);
            mensaje("Listo para modificar");
        }
        public override void metBuscarFormaBase()
        {
            try
            {
                // The search window runs SEGURI_USUARIO_CS with two starting arguments. Column 0
                // is the field to query and column 1 is the value.
                Common_UI.Busqueda.SegurosBusqueda vFrmBuscar = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                vFrmBuscar.MdiParent = MdiParent;
                vFrmBuscar.Dock = DockStyle.Bottom;
                vFrmBuscar.Buscar += _transaction;
                // Each exported selection flows into CargarUsuario, which fills this form.
                vFrmBuscar.Exportar += CargarUsuario;
                vFrmBuscar.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(sp_busGen_InitializeLayout);
                vFrmBuscar.Procedimiento = "SEGURI_USUARIO_CS";
                vFrmBuscar.NumeroColumnaCampoConsulta = 0;
                vFrmBuscar.NumeroColumnaValorConsulta = 1;
                var vDatosBusqueda = new object[] { "0", "%" };
                vFrmBuscar.DatosBusqueda = vDatosBusqueda;
                vFrmBuscar.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        public override void metLimpiarFormaBase()
        {
            try
            {
                Inicializar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public override void metEliminarFormaBase()
        {
            try
            {
                // Returns silently unless a user was loaded through CargarUsuario.
                if (!txt_usuario.Tag.Equals("INICIALIZAR")) return;
                if (!validar_desicion("Desea Eliminar Registro de la Base")) return;
                _ds = new DataSet();
                _ds.Tables.Add(DS_AME.dt_Usuario());
                // The eleven values follow the save row's order from USUARIO through DATO, with an
                // empty new password, false and the literal "ELIMINAR"; email is not passed.
                // Delete goes through _grabar, not _guMoEliProc.
                Utilidad.Datos.InsertarDataRow(_ds, 0, new object[] { txt_usuario.Text, txt_clave.Text, DateTime.Now, txt_apellidop.Text, txt_apellidom.Text, txt_nombre1.Text, txt_nombre2.Text, check_estado.Checked, "", false, "ELIMINAR" });
                _grabar(_ds);
                Inicializar();
                mensaje("Registros Eliminado....");

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        #region FUNCIONES DEL FORMULARIO

        private void CargarUsuario(DataSet ds)
        {
            _ds = new DataSet();
            // The first cell of the first exported row is the user code passed to
            // SEGURI_USUARIO_E.
            _ds = _traerFiltrado("SEGURI_USUARIO_E", new object[] { ds.Tables[0].Rows[0][0] });

            // Every returned row overwrites the fields, so if there are several rows the last one
            // wins. If there are none, the fields and tag keep their old values and delete stays
            // blocked, yet the form still switches to Consultado.
            foreach (DataRow dr in _ds.Tables[0].Rows)
            {
                txt_usuario.Tag = "INICIALIZAR";
                txt_usuario.Text = dr["seguri_codigo"].ToString();
                // The stored password is not shown. If the user saves without retyping it, this
                // placeholder text passes Validar and is written to CLAVE and CLANUEVA.
                txt_clave.Text = "CLAVE ENCRIPTADA";
                txt_apellidop.Text = dr["seguri_apellidop"].ToString();
                txt_apellidom.Text = dr["seguri_apellidom"].ToString();
                txt_nombre1.Text = dr["seguri_nombre1"].ToString();
                txt_nombre2.Text = dr["seguri_nombre2"].ToString();
                txtEmail.Text = dr["seguri_email"].ToString();
                // The value goes through its string form. Convert.ToBoolean accepts "True" or
                // "False" in any case and throws FormatException for text such as "1".
                check_estado.Checked = Convert.ToBoolean(dr["seguri_estado"].ToString());
            }
            AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Consultado);
            mensaje("Registro(s) consultado(s)");
        }
        /// <summary>
        /// Gives the grid's first band two header lines and fixed widths for CODIGO and
        /// DESCRIPCION. If either column name is missing, the indexer throws and the catch shows a
        /// message box.
        /// </summary>
        private static void sp_busGen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand band = e.Layout.Bands[0];
                ColumnsCollection columns = band.Columns;

                band.ColHeaderLines = 2;
                columns["CODIGO"].Width = 80;
                columns["DESCRIPCION"].Width = 500;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
