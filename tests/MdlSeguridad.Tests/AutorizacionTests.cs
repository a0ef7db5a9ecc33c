/*
 * Tests the main window's Permisos > Autorización option against a MySQL database. The constructor
 * empties the database and seeds two groups and three users with their keys, linking only group
 * SUP to approval rows. It then opens the main window. Each test goes through Autorizar, which
 * clicks the option, acts on the key dialog through Responder, and returns the status-bar text.
 * Each test then checks what reached SOL_SEGURI_AUTORIZACIONES.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class AutorizacionTests
    {
        private readonly FrmPrincipal _principal;
        /// <summary>
        /// Holds the texts of every modal form that Autorizar saw. The key dialog has no
        /// msgbox_text field, so its own caption is recorded first.
        /// </summary>
        private System.Collections.Generic.List<string> _avisos;

        public AutorizacionTests()
        {
            ReiniciarBase();
            Ejecutar(@"INSERT INTO SEGURI_GRUPO VALUES ('SUP', 'SUPERVISORES'), ('VEN', 'VENTAS');
                INSERT INTO SEGURI_USUARIO VALUES ('JEFE', SHA2('CLAVE1', 256), NOW(), 'PEREZ', '', 'ANA', '', 1, NULL),
                  ('INACTIVO', SHA2('CLAVE2', 256), NOW(), 'LOPEZ', '', 'LUIS', '', 0, NULL),
                  ('VENDEDOR', SHA2('CLAVE3', 256), NOW(), 'RUIZ', '', 'EVA', '', 1, NULL);
                INSERT INTO SEGURI_USUXGRUPO VALUES ('JEFE', 'SUP'), ('INACTIVO', 'SUP'), ('VENDEDOR', 'VEN');
                INSERT INTO SEGURI_APROB_MODXGRUPO VALUES (1, 'SUP')");
            _principal = new FrmPrincipal();
            _principal.Show();
        }

        /// <summary>
        /// The answers go to the modal forms in the order they open, and the last answer repeats.
        /// The first one therefore acts on the key dialog, and any later ones answer message boxes.
        /// </summary>
        private string Autorizar(params object[] respuestas)
        {
            var opcion = _principal.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Permisos")
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Autorización");
            _avisos = Responder(() => opcion.PerformClick(), respuestas);
            return Control<StatusBar>(_principal, "stb_estado").Text;
        }

        private static Action<Form> Clave(string clave, string boton) => dialogo =>
        {
            Control<UltraTextEditor>(dialogo, "txtClave").Text = clave;
            Control<UltraButton>(dialogo, boton).PerformClick();
        };

        [Fact]
        public void LaClaveDeUnSupervisorApruebaYQuedaRegistrada()
        {
            // The action types CLAVE1 and presses Aceptar; OK answers any message box that
            // follows. The stored row joins group SUP, requester ADMIN and approver JEFE with '|'.
            Assert.Equal("Autorización aprobada", Autorizar(Clave("CLAVE1", "btnAceptar"), DialogResult.OK));
            Assert.Equal("SUP|ADMIN|JEFE", Escalar("SELECT CONCAT_WS('|', seguri_grupo, seguri_usuarioSolicita, seguri_usuarioAprueba) FROM SOL_SEGURI_AUTORIZACIONES"));
            Assert.StartsWith("Aprobacion solicitada desde el formulario FrmPrincipal", (string)Escalar("SELECT seguri_comentarios FROM SOL_SEGURI_AUTORIZACIONES"));
        }

        [Fact]
        public void UnaClaveSinPermisoOInactivaNoApruebaYCancelarCierra()
        {
            bool abiertoTrasClaves = false;
            Action<Form> intentar = dialogo =>
            {
                // CLAVE2 belongs to the user whose flag column is 0. CLAVE3 belongs to VENDEDOR,
                // whose group VEN has no approval row. OTRA matches no user. The dialog is
                // expected to stay open through all three keys.
                foreach (var clave in new[] { "CLAVE2", "CLAVE3", "OTRA" }) Clave(clave, "btnAceptar")(dialogo);
                abiertoTrasClaves = !dialogo.IsDisposed && dialogo.Visible;
                Control<UltraButton>(dialogo, "btnCancelar").PerformClick();
            };
            // Only one answer is given, so Responder applies this action to every modal form that
            // opens.
            Assert.Equal("Autorización no aprobada", Autorizar(intentar));
            Assert.True(abiertoTrasClaves);
            // MySqlConnector returns COUNT(*) as a long, hence 0L.
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SOL_SEGURI_AUTORIZACIONES"));
        }

        [Fact]
        public void SinClavePideIngresarla()
        {
            Action<Form> vacia = dialogo =>
            {
                Clave("", "btnAceptar")(dialogo);
                Control<UltraButton>(dialogo, "btnCancelar").PerformClick();
            };
            // The dialog's caption is recorded first, then the warning shown for the empty key,
            // which the OK answers. After that, Cancel closes the dialog.
            Assert.Equal("Autorización no aprobada", Autorizar(vacia, DialogResult.OK));
            Assert.Equal(new[] { "Ingrese Clave de Autorización", "Ingrese la clave de autorización" }, _avisos);
        }
    }
}
