/*
 * Tests the users maintenance screen through its toolbar. Each test resets the database and opens
 * a fresh screen, fills text boxes by name and checks the saved rows with scalar queries. The
 * checks cover a full create, search, modify and delete cycle, a save without pressing Nuevo, and
 * a save that is blocked when the first name is missing.
 */
using System.Windows.Forms;
using MdlSeguridad.Mantenimientos;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class UsuariosTests
    {
        /// <summary>
        /// Each test gets its own screen, because xUnit runs the constructor once per test.
        /// </summary>
        private readonly SEGURI_Usu _pantalla;

        public UsuariosTests()
        {
            ReiniciarBase();
            _pantalla = Abrir<SEGURI_Usu>("Mantenimientos", "Usuarios");
        }

        private void Escribir(string caja, string texto) => Control<TextBox>(_pantalla, caja).Text = texto;
        private string Texto(string caja) => Control<TextBox>(_pantalla, caja).Text;

        [Fact]
        public void CreaBuscaModificaYEliminaUnUsuario()
        {
            Herramienta(_pantalla, "Nuevo");
            Escribir("txt_usuario", "JPEREZ");
            Escribir("txt_clave", "SECRETA");
            Escribir("txt_apellidop", "PEREZ");
            Escribir("txt_apellidom", "GOMEZ");
            Escribir("txt_nombre1", "JUAN");
            Escribir("txtEmail", "JP@EJEMPLO.COM");
            Herramienta(_pantalla, "Guardar");
            // The password is checked as its SHA2 256 hash, so the plain text typed into the box
            // is not what gets stored.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM SEGURI_USUARIO WHERE seguri_codigo = 'JPEREZ' AND seguri_clave = SHA2('SECRETA', 256) AND seguri_email = 'JP@EJEMPLO.COM'"));
            // A successful save clears the form.
            Assert.Equal("", Texto("txt_usuario"));

            Herramienta(_pantalla, "Buscar");
            Assert.Equal(new[] { "JPEREZ" }, ElegirEnBusqueda(0));
            Assert.Equal("JPEREZ", Texto("txt_usuario"));
            // After a search the password box shows a fixed placeholder instead of the stored
            // hash.
            Assert.Equal("CLAVE ENCRIPTADA", Texto("txt_clave"));
            Assert.Equal("GOMEZ", Texto("txt_apellidom"));
            // A record loaded by search is read-only until Modificar is pressed.
            Assert.True(Control<TextBox>(_pantalla, "txt_nombre1").ReadOnly);

            Herramienta(_pantalla, "Modificar");
            Escribir("txt_nombre2", "CARLOS");
            Herramienta(_pantalla, "Guardar");
            // The hash still matches the original password, so modifying the record while the
            // placeholder text sits in the box leaves the stored password as it was.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM SEGURI_USUARIO WHERE seguri_nombre2 = 'CARLOS' AND seguri_clave = SHA2('SECRETA', 256)"));

            Herramienta(_pantalla, "Buscar");
            ElegirEnBusqueda(0);
            // The delete asks for confirmation, and answering Yes removes the only row.
            Responder(() => Herramienta(_pantalla, "Eliminar"), DialogResult.Yes);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_USUARIO"));
        }

        [Fact]
        public void GuardaUnUsuarioEscritoAlAbrirLaPantalla()
        {
            Escribir("txt_usuario", "DIRECTO");
            Escribir("txt_clave", "CLAVE9");
            Escribir("txt_apellidop", "ROJAS");
            Escribir("txt_nombre1", "PEDRO");
            Herramienta(_pantalla, "Guardar");
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM SEGURI_USUARIO WHERE seguri_codigo = 'DIRECTO'"));
        }

        [Fact]
        public void GuardarSinPrimerNombreLoPideYNoGuarda()
        {
            Herramienta(_pantalla, "Nuevo");
            Escribir("txt_usuario", "JPEREZ");
            Escribir("txt_clave", "SECRETA");
            Escribir("txt_apellidop", "PEREZ");
            // The dialog is answered with OK, and the returned messages are the warnings it
            // showed.
            var avisos = Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK);
            Assert.Equal(new[] { "Ingrese el Primer Nombre" }, avisos);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_USUARIO"));
            // A rejected save keeps what was typed.
            Assert.Equal("JPEREZ", Texto("txt_usuario"));
        }
    }
}
