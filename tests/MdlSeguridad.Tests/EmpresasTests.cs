/*
 * Drives the company screen through its UI to check that a company with a footer and a report logo
 * can be created, found, modified and deleted. It also checks that saving without a footer or a
 * logo, or picking a bad logo file, is refused. Every test starts from a reset database and a
 * freshly opened screen, and fills the shared text boxes through Escribir. Results are checked
 * both on the controls and with SQL run through Escalar. Dialog answers are queued with Responder,
 * and the texts it returns are compared with the expected messages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlSeguridad.Metodos_Trabajar;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class EmpresasTests
    {
        private readonly SEGURI_Empresa _pantalla;

        public EmpresasTests()
        {
            ReiniciarBase();
            _pantalla = Abrir<SEGURI_Empresa>("Métodos de Trabajo", "Empresas");
        }

        /// <summary>
        /// Looks the control up by its name and sets its Text, so any control with a text property
        /// can be filled this way.
        /// </summary>
        private void Escribir(string caja, string texto) => Control<Control>(_pantalla, caja).Text = texto;

        private void EscribirEmpresa()
        {
            Escribir("txt_codigo", "0001");
            Escribir("txt_comercial", "ACME");
            Escribir("txt_nombrecompleto", "ACME SOCIEDAD ANONIMA");
            Escribir("txt_correo", "INFO@ACME.COM");
            Escribir("txt_ruc", "20123456789");
        }

        private System.Collections.Generic.List<string> Examinar(params object[] respuestas)
        {
            // The "Imagen Reporte" option must be chosen before btn_examinar is pressed.
            Control<Control>(_pantalla, "TAB").Controls.OfType<FlowLayoutPanel>().Single()
                .Controls.OfType<RadioButton>().Single(p => p.Text == "Imagen Reporte").PerformClick();
            // The answers go to Responder in order, the first being the path to pick, and the
            // texts it captures are returned to the caller.
            return Responder(() => Control<Button>(_pantalla, "btn_examinar").PerformClick(), respuestas);
        }

        private static string Logo(int lado)
        {
            // The file name carries the side, so calls with the same side overwrite the same
            // temporary file.
            var ruta = Path.Combine(Path.GetTempPath(), "logo" + lado + ".png");
            using (var imagen = new Bitmap(lado, lado)) imagen.Save(ruta, System.Drawing.Imaging.ImageFormat.Png);
            return ruta;
        }

        [Fact]
        public void CreaConLogoBuscaModificaYEliminaUnaEmpresa()
        {
            EscribirEmpresa();
            Escribir("txt_pie", "PIE DE PAGINA");
            var logo = Logo(20);
            Examinar(logo);
            Assert.NotNull(Control<UltraPictureBox>(_pantalla, "picImagen").Image);
            Herramienta(_pantalla, "Guardar");
            // The stored blob must match the file byte for byte, on the row that carries the typed
            // footer.
            Assert.Equal(File.ReadAllBytes(logo), (byte[])Escalar("SELECT seguri_imagen FROM SEGURI_EMPRESA WHERE seguri_codigo = '0001' AND seguri_pie = 'PIE DE PAGINA'"));
            // The empty code box shows the form was cleared after saving.
            Assert.Equal("", Control<Control>(_pantalla, "txt_codigo").Text);

            Herramienta(_pantalla, "Buscar");
            Assert.Equal(new[] { "0001" }, ElegirEnBusqueda(0));
            Assert.Equal("ACME", Control<Control>(_pantalla, "txt_comercial").Text);
            // A found company brings its logo back into the picture box.
            Assert.NotNull(Control<UltraPictureBox>(_pantalla, "picImagen").Image);

            Herramienta(_pantalla, "Modificar");
            Escribir("txt_comercial", "ACME PERU");
            Herramienta(_pantalla, "Guardar");
            // The logo loaded by the search stays with the record, so the modified row still has
            // an image.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM SEGURI_EMPRESA WHERE seguri_nombrecomercial = 'ACME PERU' AND seguri_imagen IS NOT NULL"));

            Herramienta(_pantalla, "Buscar");
            ElegirEnBusqueda(0);
            Responder(() => Herramienta(_pantalla, "Eliminar"), DialogResult.Yes);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_EMPRESA"));
        }

        [Fact]
        public void GuardarSinPieDePaginaLoPideYNoGuarda()
        {
            EscribirEmpresa();
            var avisos = Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK);
            // The expected text keeps its trailing space, and nothing reaches the table.
            Assert.Equal(new[] { "Ingrese el Pie de Pagina " }, avisos);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_EMPRESA"));
        }

        [Fact]
        public void UnLogoDemasiadoGrandeONoImagenSeRechazaYQuedaElAnterior()
        {
            EscribirEmpresa();
            Escribir("txt_pie", "PIE");
            var logo = Logo(20);
            Examinar(logo);
            Herramienta(_pantalla, "Guardar");
            Herramienta(_pantalla, "Buscar");
            ElegirEnBusqueda(0);
            Herramienta(_pantalla, "Modificar");

            var grande = Path.Combine(Path.GetTempPath(), "grande.png");
            // A zero-filled file of 1100001 bytes is used; its warning is the second captured text
            // and is answered with OK.
            File.WriteAllBytes(grande, new byte[1100001]);
            var avisos = Examinar(grande, DialogResult.OK);
            Assert.Equal(2, avisos.Count);
            Assert.StartsWith("Por favor verifique", avisos[1]);
            var texto = Path.Combine(Path.GetTempPath(), "logo.txt");
            File.WriteAllText(texto, "no es una imagen");
            avisos = Examinar(texto, DialogResult.OK);
            Assert.Equal(2, avisos.Count);
            Assert.Equal("Por favor verifique que el archivo seleccionado sea una imagen", avisos[1]);
            // Saving after both rejected picks stores the first logo unchanged.
            Herramienta(_pantalla, "Guardar");
            Assert.Equal(File.ReadAllBytes(logo), (byte[])Escalar("SELECT seguri_imagen FROM SEGURI_EMPRESA WHERE seguri_codigo = '0001'"));
        }

        [Fact]
        public void GuardarSinLogoSeRechazaYNoGuarda()
        {
            EscribirEmpresa();
            Escribir("txt_pie", "PIE");
            var avisos = Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK);
            // Exactly one warning appears, and it names the image column.
            Assert.Contains("seguri_imagen", Assert.Single(avisos));
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_EMPRESA"));
            // The typed code stays in its box, so a refused save does not clear the form.
            Assert.Equal("0001", Control<Control>(_pantalla, "txt_codigo").Text);
        }
    }
}
