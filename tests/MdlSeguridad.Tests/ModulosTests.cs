/*
 * Checks the module grid. A new module is numbered after the highest code, edits and deletions
 * reach SEGURI_MODULO, and a deletion made while a new row is pending goes through on its own.
 * Each test resets the database and seeds its own modules. The grid also lists a module with code
 * 1 that the reset database already holds, as the row counts and the "1,7" check show.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlSeguridad.Mantenimientos;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class ModulosTests
    {
        [Fact]
        public void CreaUnModuloNumeradoTrasElMayorLoModificaYLoElimina()
        {
            ReiniciarBase();
            Ejecutar("INSERT INTO SEGURI_MODULO VALUES (7, 'VENTAS', 'srv', 'ventas', 1)");
            var pantalla = Abrir<SEGURI_Modulos>("Mantenimientos", "Módulos");
            var grid = Control<UltraGrid>(pantalla, "uwgGen");
            Assert.Equal(2, grid.Rows.Count);

            Herramienta(pantalla, "Nuevo");
            // Seeded code 7 is the highest, so the new row gets 7 + 1 = 8.
            Assert.Equal(8, grid.Rows[2].Cells[0].Value);
            Assert.True(Escribir(grid, 2, 1, "CONTABILIDAD"));
            Assert.True(Escribir(grid, 2, 2, "127.0.0.1"));
            Assert.True(Escribir(grid, 2, 3, "conta"));
            // The state column takes a boolean, which is stored as 1.
            Assert.True(Escribir(grid, 2, 4, true));
            Herramienta(pantalla, "Guardar");
            Assert.Equal("CONTABILIDAD|127.0.0.1|conta|1",
                Escalar("SELECT CONCAT_WS('|', seguri_descripcion, seguri_servidor, seguri_base, seguri_estado) FROM SEGURI_MODULO WHERE seguri_codigo = 8"));
            Assert.Equal(3, grid.Rows.Count);

            Herramienta(pantalla, "Modificar");
            // Row 1 is the seeded module 7, whose database name is replaced here.
            Assert.True(Escribir(grid, 1, 3, "ventas2"));
            Herramienta(pantalla, "Guardar");
            Assert.Equal("ventas2", Escalar("SELECT seguri_base FROM SEGURI_MODULO WHERE seguri_codigo = 7"));

            Seleccionar(grid, 2);
            Responder(() => Herramienta(pantalla, "Eliminar"), DialogResult.Yes);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_MODULO WHERE seguri_codigo = 8"));
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void BorrarAntesDeGuardarEnviaSoloLoBorradoYUnFalloNoLoDeja()
        {
            ReiniciarBase();
            Ejecutar("INSERT INTO SEGURI_MODULO VALUES (7, 'VENTAS', 'srv', 'ventas', 1), (9, 'COMPRAS', 'srv', 'compras', 1)");
            var pantalla = Abrir<SEGURI_Modulos>("Mantenimientos", "Módulos");
            var grid = Control<UltraGrid>(pantalla, "uwgGen");
            Herramienta(pantalla, "Nuevo");
            // Two seeded modules plus the reset one put the new row at index 3.
            Assert.True(Escribir(grid, 3, 1, "CONTABILIDAD"));
            Assert.True(Escribir(grid, 3, 2, "127.0.0.1"));
            Assert.True(Escribir(grid, 3, 3, "conta"));

            // The helper removes module 9 from the table, as the "1,7" check below shows.
            BorrarTrasUnBorradoFallido(grid, "SEGURI_MODULO", 1, 2);
            Assert.Equal("1,7", Escalar("SELECT GROUP_CONCAT(seguri_codigo ORDER BY seguri_codigo) FROM SEGURI_MODULO"));

            Assert.Empty(Responder(() => Herramienta(pantalla, "Guardar"), DialogResult.OK));
            // The pending row keeps code 10, which it got from Nuevo while 9 was still the
            // highest.
            Assert.Equal("1,7,10", Escalar("SELECT GROUP_CONCAT(seguri_codigo ORDER BY seguri_codigo) FROM SEGURI_MODULO"));
        }
    }
}
