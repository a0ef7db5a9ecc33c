/*
 * Tests the two group reports by opening each report screen over a reset database seeded with two
 * groups, their screen rows and three user-to-group links. The test then prints with all groups,
 * then with one chosen group, and, for the options report, with all groups again. Imprimir reads
 * the preview's header labels and rows and then closes the preview, and ElegirGrupo switches a
 * screen from all groups to one group.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlSeguridad.Reportes;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class ReportesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from this same reset and
        /// seeded data.
        /// </summary>
        public ReportesTests()
        {
            ReiniciarBase();
            Ejecutar(@"INSERT INTO SEGURI_GRUPO VALUES ('ADM', 'ADMINISTRADORES'), ('VEN', 'VENTAS');
                INSERT INTO SEGURI_PANTXGRUPO VALUES ('ADM', 1, 'M0101', 1, 1, 1, 1, 0), ('ADM', 1, 'M0102', 1, 0, 0, 1, 0), ('VEN', 1, 'M0401', 0, 0, 0, 1, 0);
                INSERT INTO SEGURI_USUARIO VALUES ('JEFE', SHA2('X', 256), NOW(), 'PEREZ', '', 'ANA', '', 1, NULL), ('EVA', SHA2('Y', 256), NOW(), 'RUIZ', '', 'EVA', '', 1, NULL);
                INSERT INTO SEGURI_USUXGRUPO VALUES ('JEFE', 'ADM'), ('EVA', 'VEN'), ('JEFE', 'VEN')");
        }

        /// <summary>Presses Imprimir and reads the preview: its labels and the GRUPO and NOMBRE columns of its rows.</summary>
        private static (string[] etiquetas, string[] grupos, string[] nombres) Imprimir(Form pantalla)
        {
            Herramienta(pantalla, "Imprimir");
            // Last picks the most recently opened preview, which is the one this print just
            // produced.
            var vista = Application.OpenForms.Cast<Form>().Last(f => f.Name == "VistaPrevia");
            var etiquetas = Control<Control>(vista, "Cabecera").Controls.Cast<Control>().Select(c => c.Text).ToArray();
            var filas = Control<DataGridView>(vista, "Detalle").Rows.Cast<DataGridViewRow>();
            // ToArray reads the rows now, because the lazy row sequence would otherwise be read
            // after the preview is disposed below.
            var grupos = filas.Select(r => r.Cells["GRUPO"].Value.ToString()).ToArray();
            var nombres = filas.Select(r => r.Cells["NOMBRE"].Value.ToString()).ToArray();
            vista.Dispose();
            return (etiquetas, grupos, nombres);
        }

        private static void ElegirGrupo(Form pantalla, string grupo)
        {
            // Clearing the all-groups box comes first, so the printout uses the combo value, as
            // the "UN GRUPO DETERMINADO" label asserted after each call shows.
            Control<UltraCheckEditor>(pantalla, "chk_todos_grupos").Checked = false;
            var combo = Control<UltraComboEditor>(pantalla, "uco_Grupos");
            combo.SelectedValue = grupo;
        }

        [Fact]
        public void OpcionesPorGrupoDeTodosYDeUnGrupo()
        {
            var pantalla = Abrir<SEGURI_OpcionesPorGrupo>("Reportes", "Opciones por Grupo");
            Assert.True(Control<UltraCheckEditor>(pantalla, "chk_todos_grupos").Checked);
            // The seed holds two groups, so the combo lists two items.
            Assert.Equal(2, Control<UltraComboEditor>(pantalla, "uco_Grupos").Items.Count);
            var todos = Imprimir(pantalla);
            Assert.Equal(new[] { "LISTADO DE OPCIONES POR GRUPO", "BASADO EN TODOS LOS GRUPOS", "ADMIN" }, todos.etiquetas);
            // There is one row per screen-group row in the seed: ADM has two and VEN has one, in
            // that order.
            Assert.Equal(new[] { "ADM", "ADM", "VEN" }, todos.grupos);

            ElegirGrupo(pantalla, "VEN");
            var uno = Imprimir(pantalla);
            Assert.Equal("BASADO EN UN GRUPO DETERMINADO", uno.etiquetas[1]);
            Assert.Equal(new[] { "VEN" }, uno.grupos);

            // Checking the box again must bring back every group, even though the combo still
            // holds VEN.
            Control<UltraCheckEditor>(pantalla, "chk_todos_grupos").Checked = true;
            var otraVez = Imprimir(pantalla);
            Assert.Equal("BASADO EN TODOS LOS GRUPOS", otraVez.etiquetas[1]);
            Assert.Equal(new[] { "ADM", "ADM", "VEN" }, otraVez.grupos);
        }

        [Fact]
        public void UsuariosPorGrupoDeTodosYDeUnGrupo()
        {
            var pantalla = Abrir<SEGURI_UsuarioPorGrupo>("Reportes", "Usuarios por Grupo");
            var todos = Imprimir(pantalla);
            Assert.Equal(new[] { "LISTADO DE USUARIOS POR GRUPO", "BASADO EN TODOS LOS GRUPOS", "ADMIN" }, todos.etiquetas);
            // There is one row per user-group link: ADM, VEN, VEN, in the order they were
            // inserted.
            Assert.Equal(new[] { "ADM", "VEN", "VEN" }, todos.grupos);
            Assert.Equal(new[] { "PEREZ ANA", "RUIZ EVA", "PEREZ ANA" }, todos.nombres);

            ElegirGrupo(pantalla, "ADM");
            var uno = Imprimir(pantalla);
            Assert.Equal("BASADO EN UN GRUPO DETERMINADO", uno.etiquetas[1]);
            Assert.Equal(new[] { "ADM" }, uno.grupos);
        }
    }
}
