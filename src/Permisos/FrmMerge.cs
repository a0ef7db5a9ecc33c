/*
 * Keeps a list of chosen PDF files in a DataTable bound to the grid, lets the user add and remove
 * entries, and merges them in list order into one new PDF inside a folder the user picks.
 * CrearTabla builds the table when the form loads and again through metNuevoFormaBase, which
 * empties the list once a merged file has been opened. Adding a file stores its bytes in the row,
 * but the merge reads each file again from its stored path.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace MdlSeguridad.Permisos
{
    public partial class FrmMerge : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Holds the columns ruta, nombre, extension and archivo, and every handler reads or
        /// changes it. It stays null until CrearTabla runs on Load.
        /// </summary>
        private DataTable _dt;

        public FrmMerge()
        {
            InitializeComponent();
            this.VerBtonEliminar = false;
            this.VerBtonModificar = false;
            this.VerBtonBuscar = false;
            this.VerBtonGuardar = false;
            this.VerBtonImprimir = false;
            this.VerBtonLimpiar = false;

        }

        /// <summary>
        /// Replaces the table with a new empty one, which drops any listed rows, and then rebinds
        /// the grid to it.
        /// </summary>
        void CrearTabla()
        {
            _dt = new DataTable();
            _dt.Columns.Clear();
            _dt.Columns.Add("ruta", typeof(string));
            _dt.Columns.Add("nombre", typeof(string));
            _dt.Columns.Add("extension", typeof(string));
            _dt.Columns.Add("archivo", typeof(byte[]));
            gcArchivos.DataSource = _dt;
            gcArchivos.RefreshDataSource();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            string ruta = Utilidad.Datos.MostrarOpenFileDialog("pdf", "Seleccione Archivo", "PDF (*.pdf*)|*.pdf*");
            // A cancelled dialog gives an empty path, so no row is added.
            if (string.IsNullOrEmpty(ruta)) return;
            DataRow nr = _dt.NewRow();
            nr["ruta"] = ruta;
            nr["nombre"] = System.IO.Path.GetFileNameWithoutExtension(ruta);
            // For "C:\docs\a.pdf", nombre becomes "a" and extension becomes "pdf".
            nr["extension"] = System.IO.Path.GetExtension(ruta).Replace(".", "");
            nr["archivo"] = Utilidad.Conversiones.ConvertFileToByte(ruta);
            _dt.Rows.Add(nr);
            gcArchivos.DataSource = _dt;
            gcArchivos.RefreshDataSource();
        }

        private void FrmMerge_Load(object sender, EventArgs e)
        {
            CrearTabla();
        }

        public override void metNuevoFormaBase()
        {
            CrearTabla();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // Only the focused row is removed. If no row has focus, nothing happens.
            DataRow dr = gvArchivos.GetFocusedDataRow();
            if (dr == null) return;
            _dt.Rows.Remove(dr);
            gcArchivos.DataSource = _dt;
            gcArchivos.RefreshDataSource();
        }

        private void btnCombinar_Click(object sender, EventArgs e)
        {
            if (gvArchivos.RowCount == 0) MessageBox.Show("Debe de seleccionar varios archivos para hacer el merge", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                XtraFolderBrowserDialog fbd = new XtraFolderBrowserDialog();
                fbd.DialogStyle = DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle.Wide;
                if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(fbd.SelectedPath)) return;
                string ruta = fbd.SelectedPath;
                string nombreArchivo = "";

                DevExpress.Pdf.PdfDocumentProcessor _dpdfPricipal = new DevExpress.Pdf.PdfDocumentProcessor();
                int contador = 0;
                // A listed file that is gone or is no PDF stops the merge with a message, and the
                // processor is released either way.
                try
                {
                    foreach (DataRow dr in _dt.Rows)
                    {
                        // The output name is built once, on the first row. Adding a backslash and
                        // then calling GetDirectoryName keeps the folder whether or not the path
                        // already ends in one: "D:\out" gives "D:\out\MergeFiles_" followed by
                        // day, month, year, hour, minute and second digits and ".pdf".
                        if (contador == 0)
                        {
                            nombreArchivo = System.IO.Path.GetDirectoryName(ruta + @"\") + string.Format(@"\MergeFiles_{0:ddMMyyyyHHmmss}.pdf", DateTime.Now);
                            _dpdfPricipal.CreateEmptyDocument(nombreArchivo);
                        }
                        // Documents are appended in table order and read from disk by path, not
                        // from the stored bytes.
                        _dpdfPricipal.AppendDocument(dr["ruta"].ToString());
                        contador++;
                    }
                    _dpdfPricipal.SaveDocument(nombreArchivo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                finally
                {
                    _dpdfPricipal.Dispose();
                }

                // Answering No keeps the list as it is. Yes opens the merged file and then clears
                // the list.
                if (MessageBox.Show("Se ha creado el archivo en la siguiente ruta " + nombreArchivo + "\n¿Desea abrir el archivo?", "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Utilidad.Conversiones.MostrarArchivo("pdf", nombreArchivo);
                metNuevoFormaBase();
            }
        }
    }
}
