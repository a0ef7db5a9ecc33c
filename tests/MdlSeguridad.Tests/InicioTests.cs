/*
 * Opens the main window on a reset database and clicks every submenu entry except Autorización. It
 * then checks that each entry opened its own child window, in menu order. DoEvents lets pending
 * messages run before the child windows are read.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MdlSeguridad.Tests
{
    public class InicioTests
    {
        [Fact]
        public void CadaOpcionDelMenuAbreSuPantalla()
        {
            Ayudante.ReiniciarBase();
            var principal = new FrmPrincipal();
            principal.Show();
            var opciones = principal.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Where(i => i.Text != "Autorización").ToList();
            foreach (var opcion in opciones) opcion.PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { "SEGURI_Grupo", "SEGURI_Modulos", "SEGURI_Usu", "SEGURI_Empresa", "SEGURI_Metodo", "SEGURI_Permisos", "FrmMerge", "SEGURI_OpcionesPorGrupo", "SEGURI_UsuarioPorGrupo" },
                principal.MdiChildren.Select(f => f.GetType().Name).ToArray());
            principal.Dispose();
        }
    }
}
