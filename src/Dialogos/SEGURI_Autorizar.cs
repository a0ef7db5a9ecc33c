/*
 * Asks for a supervisor password and, if it is valid, stores an authorization record and reports
 * the outcome through Aprobo. The constructor takes the module, form, requesting user and message.
 * Aceptar, or Enter in the password box, checks the password through the filtered-query delegate.
 * On a match it inserts a row through the entity context and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using ModeloDeDatos;

namespace MdlSeguridad.Dialogos
{
    public partial class SEGURI_Autorizar : Form
    {
        /// <summary>
        /// _modulo is sent with the password to the validation query, while _formulario and
        /// _mensaje only build the saved comment text.
        /// </summary>
        private readonly string _formulario,_mensaje,_modulo;
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        private readonly Common.TransactionHandler _transaction;
        private readonly string _uSolicita;

        /// <summary>
        /// Stays false unless SaveChanges reports at least one written row; callers read it once
        /// the form has closed.
        /// </summary>
        public bool Aprobo;

        public SEGURI_Autorizar()
        {
            InitializeComponent();

        }

        /// <summary>
        /// obj must hold four entries in order: module, form, requesting user and message. Fewer
        /// entries throw an index error, and a null entry throws on ToString.
        /// </summary>
        public SEGURI_Autorizar(object[] obj, Common.TransactionHandler transaction, Common.Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();

            _modulo = obj[0].ToString();
            _transaction = transaction;
            _traerFiltrado = traerFiltrado;
            _formulario = obj[1].ToString();
            _uSolicita = obj[2].ToString();
            _mensaje = obj[3].ToString();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // An empty password shows a warning and keeps the dialog open.
            if (string.IsNullOrEmpty(txtClave.Text))
            {
                MessageBox.Show("Ingrese la clave de autorización", "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The password arrives uppercased because of the box's CharacterCasing. Any returned
            // row counts as valid, and the first row supplies the group and approver code. With no
            // rows nothing happens, and the dialog stays open silently.
            var aux = _traerFiltrado("SEGURI_APROB_MODXGRUPO_VALIDA", new object[] { _modulo, txtClave.Text });
            if (aux.Tables.Count > 0 && aux.Tables[0].Rows.Count > 0)
            {
                var context = new scEntities(Utilidad.VariablesGlobales.BaseEntities+Utilidad.VariablesGlobales.ModoConexion);
                var item = new SOL_SEGURI_AUTORIZACIONES()
                {
                    seguri_comentarios = "Aprobacion solicitada desde el formulario " + _formulario + " a pesar de " +
                                         _mensaje,
                    seguri_fecAprobacion = DateTime.Now,
                    seguri_grupo = aux.Tables[0].Rows[0]["seguri_grupo"].ToString(),
                    seguri_usuarioSolicita = _uSolicita,
                    seguri_usuarioAprueba = aux.Tables[0].Rows[0]["seguri_codigo"].ToString(),
                };

                context.SOL_SEGURI_AUTORIZACIONES.Add(item);
                // Returns the number of rows written, so this single insert gives 1 and takes the
                // success branch.
                var cant = context.SaveChanges();

                if (cant <= 0)
                {
                    MessageBox.Show("No se pudo realizar la aprobación", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Aprobo = false;
                    Close();
                }
                else
                {
                    MessageBox.Show("Aprobación realizada con Exito", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    Aprobo = true;
                    Close();
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling disposes the form without touching Aprobo, so it stays false.
            Dispose();
        }

        private void txtClave_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same path as the Aceptar button; sender and args are unused
            // there, so passing null is fine.
            if (e.KeyChar == (char)Keys.Enter) btnAceptar_Click(null, null);
        }
    }
}
