/*
 * Edits one company record through the base form's toolbar actions: new, modify, search, clear,
 * save and delete. The constructor stores three delegates. Traer_Filtrado loads a record by code,
 * Transaction becomes the search window's query, and Grabar receives a one-row DataSet built from
 * the fields. The txt_codigo Tag carries the row's action. inicializar sets it to "NUEVO" and
 * cargarEmpresa sets it to "INICIALIZAR", and save sends that value. Delete runs only while it is
 * "INICIALIZAR" and sends "ELIMINAR" instead. The image field holds the logo bytes shared by
 * loading, picking a file and saving.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;
using ModeloDeDatos;
using Infragistics.Win.UltraWinGrid;

namespace MdlSeguridad.Metodos_Trabajar
{
    public partial class SEGURI_Empresa : Utilidad_Base.frm_Base
    {
        #region declaracciones

        Utilidad_Vo.Acceso acceso;
        /// <summary>
        /// Save, delete and load each replace this with a new DataSet, so rows never carry over
        /// from one action to the next.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Receives the one-row DataSet for both save and delete; the action value inside the row
        /// tells the two apart.
        /// </summary>
        private readonly Common.TransactionHandler Grabar;
        /// <summary>
        /// Attached to the search window's Buscar event, so the search procedure runs through it;
        /// this form never calls it directly.
        /// </summary>
        private readonly Common.TransactionHandler Transaction;
        /// <summary>
        /// Called with a procedure name and a parameter array; cargarEmpresa reads the first table
        /// of the DataSet it returns.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Logo bytes placed in the save row. inicializar sets them to null, and loading a record
        /// or accepting a file sets them again, so a save with neither sends null.
        /// </summary>
        private byte[] image;

        #endregion
        #region construcciones

        /// <summary>
        /// Builds only the controls and leaves acceso and all three delegates null; Grabar,
        /// Transaction and Traer_Filtrado come only from the other constructor.
        /// </summary>
        public SEGURI_Empresa()
        {
            InitializeComponent();
        }

        public SEGURI_Empresa(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            // Runs after the delegates are stored, so the form opens blank with the code tagged
            // "NUEVO" before the form's own Tag becomes "INICIO".
            inicializar();
            Tag = "INICIO";
            VerBtonImprimir = false;
        }
        
        #endregion

        #region FUNCIONES
        /// <summary>
        /// Resets every field and sets the code tag to "NUEVO", drops the logo bytes and applies
        /// the Nuevo lock state. Save and delete also call it after sending a row, so the form is
        /// blank afterwards.
        /// </summary>
        private void inicializar()
        {
            txt_codigo.Tag = "NUEVO";
            txt_codigo.Text = "";
            txt_comercial.Text = "";
            txt_nombrecompleto.Text = "";
            txt_correo.Text = "";
            txt_ruc.Text = "";
            txt_pie.Text = "";
            picImagen.Image = "";
            image = null;
            // A new record starts active.
            check_estado.Checked = true;
            AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
            mensaje("Formulario inicializado");
        }

        /// <summary>
        /// Checks the six text fields in screen order and throws at the first empty one, so it
        /// returns true or throws. A blank Correo and a blank Ruc yield only "Ingrese un Correo".
        /// Only the empty string fails, so a field holding spaces passes, and the date and the
        /// check box are never checked.
        /// </summary>
        private bool validar()
        {
            bool result = true;
            try
            {
                if (txt_codigo.Text == "") throw new Exception("Ingrese el Codigo");
                if (txt_comercial.Text == "") throw new Exception("Ingrese el Nombre Comercial");
                if (txt_nombrecompleto.Text == "") throw new Exception("Ingrese el Nombre de la Empresa");
                if (txt_correo.Text == "") throw new Exception("Ingrese un Correo");
                if (txt_ruc.Text == "") throw new Exception("Ingrese el Ruc de la Empresa");
                if (txt_pie.Text == "") throw new Exception("Ingrese el Pie de Pagina ");
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// The row's values go in this order: code, date, trade name, full name, mail, RUC, state,
        /// the code's Tag as action, logo bytes, footer. The table comes from DS_AME.dt_Empresa.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                mensaje("Validando Informacion....");
                if (validar())
                {
                    
                    ds = new DataSet();
                    ds.Tables.Add(DS_AME.dt_Empresa());
                    Utilidad.Datos.InsertarDataRow(ds, 0, new object[] { txt_codigo.Text, dtp_registro.Value, txt_comercial.Text, txt_nombrecompleto.Text, txt_correo.Text, txt_ruc.Text, check_estado.Checked, txt_codigo.Tag, image, txt_pie.Text });
                    // If Grabar throws, the catch shows the message and inicializar is skipped, so
                    // the typed data stays for another try.
                    Grabar(ds);
                    mensaje("Registros Guardados....");
                    inicializar();
                }
                else
                {
                    mensaje("Falta Informacion Requerida....");
                }

            }

            catch (Exception e)
            {
                Mensaje(e.Message);
            }


        }

        /// <summary>
        /// Asks before wiping only when a code has been typed; an empty code clears at once. Both
        /// paths apply the Limpiar state after inicializar has applied Nuevo.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {

                 if (txt_codigo.Text != "")
                 {
                      if (validar_desicion("Desea Limpiar el Formulario"))
                      {
                            inicializar();
                            AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Limpiar);
                            mensaje("Listo para crear");
                      }
                  }
                 else
                 {
                     inicializar();
                     AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Limpiar);
                     mensaje("Listo para crear");
                 }




            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Only changes which controls are locked; the Tag is left as it is, so a loaded record is
        /// still saved with "INICIALIZAR".
        /// </summary>
        public override void metModificarFormaBase()
        {
        
            AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Modificar);
            mensaje("Listo para modificar");
        }

        /// <summary>
        /// Opens the search window docked at the bottom of the same MDI parent, first taking this
        /// form out of the maximized state.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                try
                {
                    Common_UI.Busqueda.SegurosBusqueda _Frm_Buscador = new Common_UI.Busqueda.SegurosBusqueda(this);
                    if (this.WindowState == FormWindowState.Maximized)
                                this.WindowState = FormWindowState.Normal;

                    _Frm_Buscador.MdiParent = this.MdiParent;
                    _Frm_Buscador.Dock = DockStyle.Bottom;
                    // The window runs its query through Transaction and hands the chosen row to
                    // cargarEmpresa through Exportar; the layout handler sizes its grid columns.
                    _Frm_Buscador.Buscar += Transaction;
                    _Frm_Buscador.Exportar += cargarEmpresa;
                    _Frm_Buscador.sp_bus.InitializeLayout += sp_busGen_InitializeLayout;

                    // Column 0 of the results names the field to query and column 1 holds its
                    // value; the search starts with the parameters "0" and "%".
                    _Frm_Buscador.Procedimiento = "SEGURI_EMPRESA_CS";
                    _Frm_Buscador.NumeroColumnaCampoConsulta = 0;
                    _Frm_Buscador.NumeroColumnaValorConsulta = 1;
                    object[] _parametros = { "0", "%"};
                    _Frm_Buscador.DatosBusqueda = _parametros;
                    _Frm_Buscador.Show();
                }
                catch (Exception ex)
                {
                    // Errors from creating or showing the window go to the status message rather
                    // than a dialog.
                    mensaje(ex.Message);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Resets without asking, unlike metNuevoFormaBase.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                inicializar();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Acts only on a record loaded by cargarEmpresa, marked by the "INICIALIZAR" tag; on a new
        /// form it does nothing and shows no message.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                    if (txt_codigo.Tag.Equals("INICIALIZAR")) 
                    {
                        if (validar_desicion("Desea Eliminar Registro de la Base"))
                        {
                            ds = new DataSet();
                        ds.Tables.Add(DS_AME.dt_Empresa());
                        // Sends eight values with "ELIMINAR" as the action; the logo and footer
                        // are not in this row.
                        Utilidad.Datos.InsertarDataRow(ds, 0, new object[] { txt_codigo.Text, dtp_registro.Value, txt_comercial.Text, txt_nombrecompleto.Text, txt_correo.Text, txt_ruc.Text, check_estado.Checked, "ELIMINAR" });
                        Grabar(ds);
                        inicializar();
                        mensaje("Registro Eliminado....");
                        }
                    }
             
            }
            catch (Exception e)
            {
            mensaje(e.Message);
            }
        }

                
        /// <summary>
        /// Takes the code from the first cell of the row the search window exported and reloads the
        /// full record with SEGURI_EMPRESA_C. If no rows come back, the fields stay as they were,
        /// but the Detallado lock state is still applied.
        /// </summary>
        private void cargarEmpresa(DataSet DS)
        {
            try
            {
                ds = new DataSet();
            ds = Traer_Filtrado("SEGURI_EMPRESA_C", new object[] { DS.Tables[0].Rows[0][0].ToString() });
            
            foreach (DataRow Dr_Datos in ds.Tables[0].Rows)
            {  
                     // Set first, so delete is allowed even if a later line of this row fails.
                     txt_codigo.Tag = "INICIALIZAR";
                txt_codigo.Text = Dr_Datos["seguri_codigo"].ToString();
                // Date and state go through their string forms, so the stored values must parse as
                // a DateTime and as "True" or "False".
                dtp_registro.Value = Convert.ToDateTime(Dr_Datos["seguri_registro"].ToString());
                txt_comercial.Text = Dr_Datos["seguri_nombrecomercial"].ToString();
                txt_nombrecompleto.Text = Dr_Datos["seguri_nombrecompleto"].ToString();
                txt_correo.Text = Dr_Datos["seguri_correo"].ToString();
                txt_ruc.Text = Dr_Datos["seguri_ruc"].ToString();
                check_estado.Checked = Convert.ToBoolean(Dr_Datos["seguri_estado"].ToString());
                    txt_pie.Text = Dr_Datos["seguri_pie"].ToString();
                    image = ds.Tables[0].Rows[0]["seguri_imagen"] as byte[];
                    // If the bytes are missing or do not decode as an image, the catch shows the
                    // error and still applies Detallado. The fields filled before this line keep
                    // their new values.
                    picImagen.Image = Image.FromStream(new MemoryStream(image));
                }

                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Detallado);

                mensaje("Registro(s) consultado(s)");
            }
            catch (Exception Ex)
            {
                mensaje(Ex.Message);
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Detallado);
            }
        }

        /// <summary>
        /// Gives the search grid two header lines and fixed widths: 80 for CODIGO and 500 for
        /// DESCRIPCION. If either column is absent, the lookup throws and the error box appears.
        /// </summary>
        private void sp_busGen_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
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

        /// <summary>
        /// Cancelling the dialog changes nothing. The whole file is read into memory before any
        /// check, and the accepted bytes are sent by save whatever the file's format.
        /// </summary>
        private void btn_examinar_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Imagen de reportes";
            dlg.Filter = "Todos los Archivos|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FileStream reader2;
                // provide the name of the file which we want to open as a parameter to the FileStream constructor.
                reader2 = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                // create a BinaryReader object by giving the file stream as parameter
                BinaryReader brdr = new BinaryReader(reader2);
                // get the image as byte array from the specified file using the ReadBytes() method of the BinaryReader;
                // it replaces the image field only when the file is accepted.
                byte[] leido = brdr.ReadBytes((int)reader2.Length);

                brdr.Close();
                reader2.Close();
                // The limit is 1,100,000 bytes, which is about 1.05 MB. A 1,200,000-byte file is
                // refused, is not previewed and leaves the previous logo in place.
                if (leido.Length > 1100000)
                {
                    MessageBox.Show("Por favor verifique que la imagen seleccionada no sobre pase el tamaño permitido", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The preview is made from the bytes read, so the file is not held open; a
                    // file that is no image is refused like an oversized one.
                    try
                    {
                        picImagen.Image = Image.FromStream(new MemoryStream(leido));
                        // Assigned only after the preview succeeds, so image and picImagen always
                        // come from the same accepted file.
                        image = leido;
                        ArchivoImagen = dlg.FileName;
                    }
                    catch (ArgumentException)
                    {
                        MessageBox.Show("Por favor verifique que el archivo seleccionado sea una imagen", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        #endregion
    }
}
