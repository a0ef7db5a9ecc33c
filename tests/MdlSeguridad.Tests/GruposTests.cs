/*
 * Checks the group maintenance grid: adding, editing and deleting rows, the confirmation asked on
 * the Delete key, and which rows stay editable after Nuevo. It also checks that a deletion made
 * while a new row is pending reaches the table on its own. Each test seeds groups ADM and VEN into
 * a reset database and opens the screen. Codigos reads the first column of every grid row, so the
 * order shown on screen can be compared.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlSeguridad.Mantenimientos;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class GruposTests
    {
        private readonly SEGURI_Grupo _pantalla;
        private readonly UltraGrid _grid;

        public GruposTests()
        {
            ReiniciarBase();
            Ejecutar("INSERT INTO SEGURI_GRUPO VALUES ('ADM', 'ADMINISTRADORES'), ('VEN', 'VENTAS')");
            _pantalla = Abrir<SEGURI_Grupo>("Mantenimientos", "Grupos");
            _grid = Control<UltraGrid>(_pantalla, "uwgGen");
        }

        /// <summary>
        /// Cells[0] holds the group code of each row.
        /// </summary>
        private string[] Codigos() => _grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();

        [Fact]
        public void CreaModificaYEliminaGrupos()
        {
            Assert.Equal(new[] { "ADM", "VEN" }, Codigos());

            Herramienta(_pantalla, "Nuevo");
            // Nuevo appends a blank row after the two seeded ones, at index 2; Escribir returns
            // whether the cell took the value.
            Assert.True(Escribir(_grid, 2, 0, "SUP"));
            Assert.True(Escribir(_grid, 2, 1, "SUPERVISORES"));
            Herramienta(_pantalla, "Guardar");
            Assert.Equal("SUPERVISORES", Escalar("SELECT seguri_descripcion FROM SEGURI_GRUPO WHERE seguri_codigo = 'SUP'"));
            // After saving, the grid is reloaded in code order, so SUP lands between ADM and VEN.
            Assert.Equal(new[] { "ADM", "SUP", "VEN" }, Codigos());

            Herramienta(_pantalla, "Modificar");
            // Because of that reordering, row 2 is now VEN, not the new SUP; ADM must stay
            // untouched.
            Assert.True(Escribir(_grid, 2, 1, "VENTAS NORTE"));
            Herramienta(_pantalla, "Guardar");
            Assert.Equal("VENTAS NORTE", Escalar("SELECT seguri_descripcion FROM SEGURI_GRUPO WHERE seguri_codigo = 'VEN'"));
            Assert.Equal("ADMINISTRADORES", Escalar("SELECT seguri_descripcion FROM SEGURI_GRUPO WHERE seguri_codigo = 'ADM'"));

            Seleccionar(_grid, 0);
            Responder(() => Herramienta(_pantalla, "Eliminar"), DialogResult.Yes);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_GRUPO WHERE seguri_codigo = 'ADM'"));
            Assert.Equal(new[] { "SUP", "VEN" }, Codigos());
        }

        [Fact]
        public void LaTeclaSuprimirRespondidaNoNoBorraNada()
        {
            Seleccionar(_grid, 1);
            // Answering No to the single question leaves both the table and the grid as they were.
            var preguntas = Responder(() => Suprimir(_grid), DialogResult.No);
            Assert.Equal(new[] { "¿Esta seguro que desea Eliminar?" }, preguntas);
            Assert.Equal(2L, Escalar("SELECT COUNT(*) FROM SEGURI_GRUPO"));
            Assert.Equal(new[] { "ADM", "VEN" }, Codigos());
        }

        [Fact]
        public void BorrarAntesDeGuardarEnviaSoloLoBorradoYUnFalloNoSeDaPorHecho()
        {
            Herramienta(_pantalla, "Nuevo");
            Assert.True(Escribir(_grid, 2, 0, "SUP"));
            Assert.True(Escribir(_grid, 2, 1, "SUPERVISORES"));

            // The helper returns the failure text. Afterwards ADM is gone from both the grid and
            // the table, while the unsaved SUP row stays pending after VEN.
            Assert.Equal("Base no disponible", BorrarTrasUnBorradoFallido(_grid, "SEGURI_GRUPO", 1, 0));
            Assert.Equal(new[] { "VEN", "SUP" }, Codigos());
            Assert.Equal("VEN", Escalar("SELECT GROUP_CONCAT(seguri_codigo) FROM SEGURI_GRUPO"));

            // Saving then shows no message and inserts only SUP.
            Assert.Empty(Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK));
            Assert.Equal("SUP,VEN", Escalar("SELECT GROUP_CONCAT(seguri_codigo ORDER BY seguri_codigo) FROM SEGURI_GRUPO"));
        }

        [Fact]
        public void UnaFilaSinCodigoNoSeGuardaNiDejaAgregarOtra()
        {
            Herramienta(_pantalla, "Nuevo");
            Assert.True(Escribir(_grid, 2, 1, "SIN CODIGO"));
            var avisos = Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK);
            Assert.Single(avisos);
            Assert.Contains("CODIGO", avisos[0]);
            // With an incomplete row pending, Nuevo warns once and adds no row, so the grid keeps
            // three rows.
            avisos = Responder(() => Herramienta(_pantalla, "Nuevo"), DialogResult.OK);
            Assert.Single(avisos);
            Assert.Equal(3, _grid.Rows.Count);
            Assert.Equal(2L, Escalar("SELECT COUNT(*) FROM SEGURI_GRUPO"));
        }

        [Fact]
        public void TrasNuevoLasFilasGuardadasNoSeEditan()
        {
            Herramienta(_pantalla, "Nuevo");
            // After Nuevo, saved rows refuse edits while the new row accepts them.
            Assert.False(Escribir(_grid, 0, 1, "OTRA"));
            Assert.True(Escribir(_grid, 2, 0, "SUP"));
        }
    }
}
