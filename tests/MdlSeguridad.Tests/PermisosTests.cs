/*
 * Checks the permission screen for a group and a module. Screens checked in the tree are added to
 * the grid by Nuevo, their flags are edited and saved to SEGURI_PANTXGRUPO, and rows are deleted.
 * Each test seeds group ADM with one permission row for screen M0101. It then picks the group and
 * the module by search before working with the tree and the grid. Tree checks go through Marcar,
 * so the screen sees a mouse-driven check event.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using MdlSeguridad.Permisos;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class PermisosTests
    {
        private readonly SEGURI_Permisos _pantalla;
        private readonly UltraGrid _grid;
        private readonly TreeView _arbol;

        public PermisosTests()
        {
            ReiniciarBase();
            Ejecutar(@"INSERT INTO SEGURI_GRUPO VALUES ('ADM', 'ADMINISTRADORES');
                INSERT INTO SEGURI_PANTXGRUPO VALUES ('ADM', 1, 'M0101', 1, 0, 0, 1, 0)");
            _pantalla = Abrir<SEGURI_Permisos>("Permisos", "Permisos");
            _grid = Control<UltraGrid>(_pantalla, "uwgGen");
            _arbol = Control<TreeView>(_pantalla, "tree_pantallas");
        }

        private void ElegirGrupoYModulo()
        {
            // The group is picked before the module button is pressed; each pick takes the first
            // search result.
            Herramienta(_pantalla, "Buscar");
            ElegirEnBusqueda(0);
            Control<UltraButton>(_pantalla, "bton_BusModulo").PerformClick();
            ElegirEnBusqueda(0);
        }

        /// <summary>Checks or unchecks a node as a click on its box does.</summary>
        private void Marcar(TreeNode nodo, bool marcado)
        {
            // Setting Checked alone raises AfterCheck with TreeViewAction.Unknown, so the
            // protected OnAfterCheck is then called by reflection with ByMouse.
            nodo.Checked = marcado;
            typeof(TreeView).GetMethod("OnAfterCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(_arbol, new object[] { new TreeViewEventArgs(nodo, TreeViewAction.ByMouse) });
        }

        private string[] Pantallas() => _grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();

        [Fact]
        public void AsignaModificaYQuitaPermisosDeUnGrupo()
        {
            ElegirGrupoYModulo();
            Assert.Equal(new[] { "MANTENIMIENTOS", "METODOS DE TRABAJO", "PERMISOS", "REPORTES" }, _arbol.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal(new[] { "M0101" }, Pantallas());

            Marcar(_arbol.Nodes[0], true);
            // Checking a top node checks all of its children.
            Assert.True(_arbol.Nodes[0].Nodes.Cast<TreeNode>().All(n => n.Checked));
            Herramienta(_pantalla, "Nuevo");
            // M0101 is already listed, so Nuevo appends only the node M01 and the two other
            // screens after the existing row.
            Assert.Equal(new[] { "M0101", "M01", "M0102", "M0103" }, Pantallas());
            Assert.Equal(false, _grid.Rows[2].Cells[5].Value);
            Assert.True(Escribir(_grid, 2, 11, true));
            // Setting column 11 to true turns on the four flag columns, 5 to 8, of that row.
            Assert.Equal(new object[] { true, true, true, true }, Enumerable.Range(5, 4).Select(i => _grid.Rows[2].Cells[i].Value).ToArray());
            Herramienta(_pantalla, "Guardar");
            // Saving clears both the tree and the grid, so the group and module must be chosen
            // again.
            Assert.Equal(0, _arbol.Nodes.Count);
            Assert.Equal(0, _grid.Rows.Count);
            Assert.Equal("1|1|1|1", Escalar("SELECT CONCAT_WS('|', seguri_insertar, seguri_modificar, seguri_eliminar, seguri_consultar) FROM SEGURI_PANTXGRUPO WHERE seguri_pantalla = 'M0102'"));

            ElegirGrupoYModulo();
            // Reloaded rows come back in code order, so M01 is now first and row 1 is M0101.
            Assert.Equal(new[] { "M01", "M0101", "M0102", "M0103" }, Pantallas());
            Herramienta(_pantalla, "Modificar");
            Assert.True(Escribir(_grid, 1, 6, true));
            Herramienta(_pantalla, "Guardar");
            // Column 6 is read back as seguri_modificar; the untouched M0103 keeps 0.
            Assert.Equal(1, System.Convert.ToInt32(Escalar("SELECT seguri_modificar FROM SEGURI_PANTXGRUPO WHERE seguri_pantalla = 'M0101'")));
            Assert.Equal(0, System.Convert.ToInt32(Escalar("SELECT seguri_modificar FROM SEGURI_PANTXGRUPO WHERE seguri_pantalla = 'M0103'")));

            ElegirGrupoYModulo();
            // Rows 0 and 3, M01 and M0103, are selected together, and both leave the grid and the
            // table.
            Seleccionar(_grid, 0, 3);
            Responder(() => Herramienta(_pantalla, "Eliminar"), DialogResult.Yes);
            Assert.Equal(new[] { "M0101", "M0102" }, Pantallas());
            Assert.Equal(2L, Escalar("SELECT COUNT(*) FROM SEGURI_PANTXGRUPO"));
        }

        [Fact]
        public void BorrarAntesDeGuardarEnviaSoloLoBorradoYNuevoSigueAgregando()
        {
            ElegirGrupoYModulo();
            Marcar(_arbol.Nodes[1], true);
            Herramienta(_pantalla, "Nuevo");
            Assert.Equal(new[] { "M0101", "M02", "M0201", "M0202" }, Pantallas());

            BorrarTrasUnBorradoFallido(_grid, "SEGURI_PANTXGRUPO", 0, 3);
            // The table still holds only the seeded M0101, and the four grid rows remain, as the
            // list after the next Nuevo shows.
            Assert.Equal("M0101", Escalar("SELECT GROUP_CONCAT(seguri_pantalla) FROM SEGURI_PANTXGRUPO"));

            Marcar(_arbol.Nodes[2].Nodes[0], true);
            // Nuevo keeps adding after the deletion attempt, with no warning, and appends the
            // parent M03 along with M0301.
            Assert.Empty(Responder(() => Herramienta(_pantalla, "Nuevo"), DialogResult.OK));
            Assert.Equal(new[] { "M0101", "M02", "M0201", "M0202", "M03", "M0301" }, Pantallas());
            Assert.Empty(Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK));
            // All six listed screens are saved.
            Assert.Equal(6L, Escalar("SELECT COUNT(*) FROM SEGURI_PANTXGRUPO"));
        }

        [Fact]
        public void MarcarUnaPantallaMarcaSusPadresYDesmarcarLaUltimaLosDesmarca()
        {
            ElegirGrupoYModulo();
            var permisos = _arbol.Nodes[2];
            Marcar(permisos.Nodes[1], true);
            // Checking a child checks its parent but not its sibling.
            Assert.True(permisos.Checked);
            Assert.False(permisos.Nodes[0].Checked);
            Marcar(permisos.Nodes[0], true);
            Marcar(permisos.Nodes[1], false);
            // The parent stays checked while any of its children is checked.
            Assert.True(permisos.Checked);
            Marcar(permisos.Nodes[0], false);
            Assert.False(permisos.Checked);
        }

        [Fact]
        public void UnaPantallaYaListadaNoSeAgregaDeNuevo()
        {
            ElegirGrupoYModulo();
            Marcar(_arbol.Nodes[0].Nodes[0], true);
            Herramienta(_pantalla, "Nuevo");
            Assert.Equal(new[] { "M0101", "M01" }, Pantallas());
            Marcar(_arbol.Nodes[0].Nodes[0], true);
            Herramienta(_pantalla, "Nuevo");
            Assert.Equal(new[] { "M0101", "M01" }, Pantallas());
            // The second Nuevo adds nothing and leaves this text where Estado reads it.
            Assert.Equal("El Codigo 'M0101' Existe en la Lista del Formulario....", Estado(_pantalla));
        }
    }
}
