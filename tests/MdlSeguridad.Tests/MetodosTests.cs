/*
 * Checks the work-method grid of a company. Rows load only after a company is chosen by search,
 * Nuevo numbers a new row, and saving inserts or updates and then clears the screen. Deletions are
 * also checked, including one made while a new row is pending. The constructor resets the database
 * and seeds company 0001 with methods 1 LIMA and 5 CUSCO. Sucursales reads the branch column,
 * index 3, of each row.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlSeguridad.Metodos_Trabajar;
using Xunit;
using static MdlSeguridad.Tests.Ayudante;

namespace MdlSeguridad.Tests
{
    public class MetodosTests
    {
        private readonly SEGURI_Metodo _pantalla;
        private readonly UltraGrid _grid;

        public MetodosTests()
        {
            ReiniciarBase();
            Ejecutar(@"INSERT INTO SEGURI_EMPRESA VALUES ('0001', NOW(), 'ACME', 'ACME SA', 'A@ACME.COM', '20123456789', 1, X'89', 'PIE');
                INSERT INTO SEGURI_METODOTRABAJO VALUES ('0001', 1, 'LIMA', 'AV. UNO 1', '111', NULL, NULL, NULL), ('0001', 5, 'CUSCO', 'AV. DOS 2', '222', NULL, NULL, NULL)");
            _pantalla = Abrir<SEGURI_Metodo>("Métodos de Trabajo", "Métodos de Trabajo");
            _grid = Control<UltraGrid>(_pantalla, "uwgGen");
        }

        /// <summary>
        /// The grid stays empty until a company is picked, so each test that edits rows calls this
        /// first.
        /// </summary>
        private void ElegirEmpresa()
        {
            Herramienta(_pantalla, "Buscar");
            ElegirEnBusqueda(0);
        }

        private string[] Sucursales() => _grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[3].Value.ToString()).ToArray();

        [Fact]
        public void CreaModificaYEliminaLosMetodosDeUnaEmpresa()
        {
            ElegirEmpresa();
            Assert.Equal("ACME", Control<TextBox>(_pantalla, "txt_nombre").Text);
            Assert.Equal(new[] { "LIMA", "CUSCO" }, Sucursales());

            Herramienta(_pantalla, "Nuevo");
            // The new row gets one above the highest code, 5 + 1 = 6; the gap from 2 to 4 is not
            // reused.
            Assert.Equal(6, _grid.Rows[2].Cells[2].Value);
            Assert.True(Escribir(_grid, 2, 3, "AREQUIPA"));
            Assert.True(Escribir(_grid, 2, 4, "AV. TRES 3"));
            // Columns 3, 4 and 7 are read back below as branch, address and mobile.
            Assert.True(Escribir(_grid, 2, 7, "999"));
            Herramienta(_pantalla, "Guardar");
            Assert.Equal("AREQUIPA|AV. TRES 3|999", Escalar("SELECT CONCAT_WS('|', seguri_sucursal, seguri_direccion, seguri_celular) FROM SEGURI_METODOTRABAJO WHERE seguri_empresa = '0001' AND seguri_codigo = 6"));
            // Saving clears both the grid and the company name, so the company has to be picked
            // again before the next step.
            Assert.Equal(0, _grid.Rows.Count);
            Assert.Equal("", Control<TextBox>(_pantalla, "txt_nombre").Text);

            ElegirEmpresa();
            Assert.Equal(new[] { "LIMA", "CUSCO", "AREQUIPA" }, Sucursales());
            Herramienta(_pantalla, "Modificar");
            // Row 1 is CUSCO, code 5; the check on code 1 shows the other row kept its address.
            Assert.True(Escribir(_grid, 1, 4, "AV. CUATRO 4"));
            Herramienta(_pantalla, "Guardar");
            Assert.Equal("AV. CUATRO 4", Escalar("SELECT seguri_direccion FROM SEGURI_METODOTRABAJO WHERE seguri_codigo = 5"));
            Assert.Equal("AV. UNO 1", Escalar("SELECT seguri_direccion FROM SEGURI_METODOTRABAJO WHERE seguri_codigo = 1"));

            ElegirEmpresa();
            Seleccionar(_grid, 0);
            Responder(() => Herramienta(_pantalla, "Eliminar"), DialogResult.Yes);
            Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM SEGURI_METODOTRABAJO WHERE seguri_codigo = 1"));
            // The remaining rows keep their order after the deletion.
            Assert.Equal(new[] { "CUSCO", "AREQUIPA" }, Sucursales());
        }

        [Fact]
        public void BorrarAntesDeGuardarEnviaSoloLoBorradoYUnFalloNoLoDeja()
        {
            ElegirEmpresa();
            Herramienta(_pantalla, "Nuevo");
            Assert.True(Escribir(_grid, 2, 3, "AREQUIPA"));

            // After the helper runs, only CUSCO remains in the table, while the unsaved AREQUIPA
            // row stays in the grid.
            BorrarTrasUnBorradoFallido(_grid, "SEGURI_METODOTRABAJO", 1, 0);
            Assert.Equal("CUSCO", Escalar("SELECT GROUP_CONCAT(seguri_sucursal) FROM SEGURI_METODOTRABAJO"));

            // Saving then shows no message and inserts AREQUIPA after CUSCO in code order.
            Assert.Empty(Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK));
            Assert.Equal("CUSCO,AREQUIPA", Escalar("SELECT GROUP_CONCAT(seguri_sucursal ORDER BY seguri_codigo) FROM SEGURI_METODOTRABAJO"));
        }

        [Fact]
        public void GuardaUnMetodoSinDireccion()
        {
            ElegirEmpresa();
            Herramienta(_pantalla, "Nuevo");
            Assert.True(Escribir(_grid, 2, 3, "TACNA"));
            Assert.Empty(Responder(() => Herramienta(_pantalla, "Guardar"), DialogResult.OK));
            // A method saved with no address gets NULL in the address column.
            Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM SEGURI_METODOTRABAJO WHERE seguri_sucursal = 'TACNA' AND seguri_direccion IS NULL"));
        }

        [Fact]
        public void NuevoSinEmpresaPideElegirUna()
        {
            // Without a chosen company, Nuevo only warns.
            var avisos = Responder(() => Herramienta(_pantalla, "Nuevo"), DialogResult.OK);
            Assert.Equal(new[] { "Debe seleccionar una Empresa" }, avisos);
        }
    }
}
