/*
 * Exercises the file-merge screen: listing PDF files, removing one, combining the rest into a
 * MergeFiles_ file, and opening it or not. It also checks the warnings for a missing file and an
 * empty list. Each test object gets its own temporary folder, created in the constructor and
 * deleted with its contents in Dispose. Because xUnit builds a new object per test, tests do not
 * share files. Blank-page PDFs are built with PdfSharp, and buttons are pressed through Responder
 * so their dialogs get answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MdlSeguridad.Permisos;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class MergeTests : IDisposable
    {
        private readonly FrmMerge _pantalla;
        private readonly string _carpeta = Path.Combine(Path.GetTempPath(), "merge" + Guid.NewGuid().ToString("N"));

        public MergeTests()
        {
            ReiniciarBase();
            Directory.CreateDirectory(_carpeta);
            _pantalla = Abrir<FrmMerge>("Permisos", "Combinar Archivos");
        }

        public void Dispose() => Directory.Delete(_carpeta, true);

        private string Pdf(string nombre, int paginas)
        {
            // Each call writes a PDF named after the argument, with the given number of blank
            // pages, inside the test folder.
            var ruta = Path.Combine(_carpeta, nombre + ".pdf");
            using (var documento = new PdfDocument())
            {
                for (int i = 0; i < paginas; i++) documento.AddPage();
                documento.Save(ruta);
            }
            return ruta;
        }

        private void Pulsar(string boton, params object[] respuestas) => Responder(() => Control<SimpleButton>(_pantalla, boton).PerformClick(), respuestas);

        /// <summary>Combines into the test's folder (the folder dialog starts in the working folder) and answers whether to open the result.</summary>
        private void Combinar(DialogResult abrir)
        {
            // The working folder is restored in finally, so a failing click cannot leave the
            // process in the test folder.
            var anterior = Environment.CurrentDirectory;
            Environment.CurrentDirectory = _carpeta;
            // OK answers the folder dialog; the second answer replies to the question of whether
            // to open the result.
            try { Pulsar("btnCombinar", DialogResult.OK, abrir); }
            finally { Environment.CurrentDirectory = anterior; }
        }

        [Fact]
        public void CombinaLosArchivosListadosEnSuOrden()
        {
            Pulsar("btnAgregar", Pdf("uno", 1));
            Pulsar("btnAgregar", Pdf("dos", 2));
            Pulsar("btnAgregar", Pdf("tres", 3));
            var vista = (DataGridView)Control<Control>(_pantalla, "gcArchivos").Controls[0];
            // Each row shows the name without its extension in the first cell and the extension in
            // the second.
            Assert.Equal(new[] { "uno|pdf", "dos|pdf", "tres|pdf" }, vista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray());
            vista.CurrentCell = vista.Rows[1].Cells[0];
            Pulsar("btnEliminar");
            Assert.Equal(2, vista.Rows.Count);

            Combinar(DialogResult.No);
            var resultado = Directory.GetFiles(_carpeta, "MergeFiles_*.pdf").Single();
            // Removing "dos" leaves 1 + 3 pages, so the merged file must have 4.
            using (var documento = PdfReader.Open(resultado, PdfDocumentOpenMode.Import)) Assert.Equal(4, documento.PageCount);
        }

        [Fact]
        public void AbrirElArchivoCombinadoDejaElProgramaYVaciaLaLista()
        {
            Pulsar("btnAgregar", Pdf("uno", 1));
            Pulsar("btnAgregar", Pdf("dos", 1));
            Combinar(DialogResult.Yes);
            // Opening the result must not close the main window, and the list is emptied.
            Assert.Contains(_pantalla.MdiParent, Application.OpenForms.Cast<Form>());
            Assert.Equal(0, ((DataGridView)Control<Control>(_pantalla, "gcArchivos").Controls[0]).Rows.Count);
        }

        [Fact]
        public void UnArchivoQueYaNoEstaAvisaYNoCreaNada()
        {
            var uno = Pdf("uno", 1);
            Pulsar("btnAgregar", uno);
            File.Delete(uno);
            Combinar(DialogResult.OK);
            // The listed file was deleted, so the folder must stay empty while the row stays
            // listed.
            Assert.Empty(Directory.GetFiles(_carpeta));
            Assert.Equal(1, ((DataGridView)Control<Control>(_pantalla, "gcArchivos").Controls[0]).Rows.Count);
        }

        [Fact]
        public void SinArchivosAvisaQueNoHayQueCombinar()
        {
            var avisos = Responder(() => Control<SimpleButton>(_pantalla, "btnCombinar").PerformClick(), DialogResult.OK);
            Assert.Equal(new[] { "Debe de seleccionar varios archivos para hacer el merge" }, avisos);
        }
    }
}
