/*
 * Maintains the list of system modules in one editable grid. Rows are loaded through an injected
 * query delegate, and saves and deletions go out through an injected handler delegate. Each row
 * carries a status text in the added DATO column: INICIALIZAR after loading, MODIFICAR once a cell
 * is edited, NUEVO for added rows and ELIMINAR just before deletion. Saving sends the whole
 * DataSet and then reloads it, which resets every status and the code seed. The
 * CancelarDelPorTeclado flag links the delete confirmation to the grid's BeforeRowsDeleted event,
 * so a declined or failed deletion cancels the grid's row removal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlSeguridad.Mantenimientos
{
    /**
     * Clase declarada para el mantenimiento de los modulos
     * encargado de procesar un cambio o una consulta segun corresponda
    */
    public partial class SEGURI_Modulos : frm_Base
    {
        /// <summary>
        /// Called with a procedure name and a DataSet for both saving and deleting: the whole set
        /// on save, only the changed rows on delete.
        /// </summary>
        private readonly Common.gu_mo_eli_proc gu_mo_eli_proc;
        /// <summary>
        /// Returns the DataSet for a given query name; a null result is treated as a failed load.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        private Common.TransactionHandler Transaction;
        private Acceso acceso;
        /// <summary>
        /// Bound to the grid and replaced on every search, so edits made in the grid land in this
        /// set.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// When true, BeforeRowsDeleted cancels row removal; it is cleared on each load and before
        /// a confirmed deletion.
        /// </summary>
        private Boolean CancelarDelPorTeclado;

        #region Constructor
        public SEGURI_Modulos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the delegates, shows only the grid with the print and search buttons hidden, and
        /// loads data at once, so the delegates must already be usable here.
        /// </summary>
        public SEGURI_Modulos(Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.gu_mo_eli_proc gu_mo_eli_proc)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.gu_mo_eli_proc = gu_mo_eli_proc;
            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            metBuscarFormaBase();
        }
        #endregion

        #region Eventos del Formulario

        private void eliminar()
        {
            try
            {
                // AcceptChanges runs before the marks, so only the rows marked ELIMINAR reach the
                // handler and pending new or edited rows wait for Guardar.
                ds.AcceptChanges();
                // Cell 5 is the column hidden on load; writing ELIMINAR turns each selected row
                // into a modified row that GetChanges picks up.
                foreach (UltraGridRow ugr in uwgGen.Selected.Rows)
                    ugr.Cells[5].Value = "ELIMINAR";
                uwgGen.UpdateData();
                // The ELIMINAR marks must reach the handler while the rows are still in the
                // DataSet; only after it returns are they removed from the grid. If the handler
                // throws, the marks are undone and the flag makes BeforeRowsDeleted cancel the
                // removal, so the grid keeps the rows.
                gu_mo_eli_proc("SEGURI_MODULO_AME", ds.GetChanges());
                uwgGen.DeleteSelectedRows();
            }
            catch (Exception e) { CancelarDelPorTeclado = true; ds.RejectChanges(); throw e; }
            
        }

        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is suppressed because metEliminarFormaBase has already
                // asked the user.
                e.DisplayPromptMsg = false;
                e.Cancel = CancelarDelPorTeclado;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void uwg_gen_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only untouched rows switch to MODIFICAR; a row marked NUEVO keeps its mark even
                // after edits.
                if (uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value.ToString() == "INICIALIZAR")
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value = "MODIFICAR";
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        private void uwg_gen_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Sends the Delete key through the same confirmation and handler path as the
                // toolbar delete, and only when at least one row is selected.
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                    if (uwgGen.Selected != null)
                        if (uwgGen.Selected.Rows.Count > 0)
                            metEliminarFormaBase();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion

        #region Acciones del Formulario

        public override void metGuardarFormaBase()
        {
            try
            {
                uwgGen.Update();
                // UpdateData commits pending grid edits into the DataSet, so the last typed value
                // is included in validation and in the set sent to the handler.
                uwgGen.UpdateData();
                // Checks band 0 over columns 0 to 3; nothing is sent when the check fails.
                if (Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 0, 1, 2, 3 }))
                {
                    gu_mo_eli_proc("SEGURI_MODULO_AME", ds);
                    // Reloading resets every row to INICIALIZAR and recomputes the code seed from
                    // the stored data.
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        public override void metNuevoFormaBase()
        {
            try
            {
                // Existing rows must pass the same check before another row is added.
                if (Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 0, 1, 2, 3 }))
                {
                    Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, false);
                    AccionesBloqueo(Controls, AccionEnum.Nuevo);
                    if (!BotonHabilitado(AccionEnum.Modificacion))
                        Datos.BloquearUltraWinGrid(uwgGen, 0, true);
                    BloquearElBoton(AccionEnum.Modificacion, true);
                    uwgGen.DisplayLayout.Bands[0].AddNew();
                    // After AddNew the new row is last: with 3 loaded rows the count becomes 4,
                    // and index 3 gets false in cell 4 and the NUEVO mark in cell 5.
                    int lc_contador = uwgGen.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (lc_contador > 0)
                    {
                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[lc_contador - 1].Cells[4].Value = false;
                        uwgGen.DisplayLayout.Bands[0].Layout.Rows[lc_contador - 1].Cells[5].Value = "NUEVO";
                    }
                    mensaje("Incremetando Fila");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Buscar);
                ds = new DataSet();
                ds = Traer_Filtrado("SEGURI_MODULO_T");
                if (ds == null)
                    throw new Exception("No se pudo consultar lo modulos del Sistema");
                // Added on the client side to hold each row's status; the rows are filled with
                // INICIALIZAR below.
                ds.Tables[0].Columns.Add("DATO");
                // Column 0 numbers new rows itself, starting one above the highest seguri_codigo:
                // a maximum of 7 gives 8, and an empty table, where MAX yields DBNull, gives 1.
                ds.Tables[0].Columns[0].AutoIncrement = true;
                object lc_maximo = ds.Tables[0].Compute("MAX(seguri_codigo)", null);
                ds.Tables[0].Columns[0].AutoIncrementSeed = (lc_maximo == DBNull.Value ? 0 : Convert.ToInt32(lc_maximo)) + 1;
                uwgGen.DataSource = ds;
                uwgGen.DataBind();

                uwgGen.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                AccionesBloqueo(Controls, AccionEnum.Visualizacion);
                mensaje("Resultado de la Busqueda");
                int lc_count = uwgGen.DisplayLayout.Bands[0].Layout.Rows.Count;

                for (int i = 0; i < lc_count; i++)
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[i].Cells["DATO"].Value = "INICIALIZAR";
                
                uwgGen.DisplayLayout.Bands[0].Columns[0].Header.Caption  = "CODIGO";                
                uwgGen.DisplayLayout.Bands[0].Columns[1].Header.Caption = "DESCRIPCION";                
                uwgGen.DisplayLayout.Bands[0].Columns[2].Header.Caption = "SERVIDOR";                
                uwgGen.DisplayLayout.Bands[0].Columns[3].Header.Caption  = "BASE";                                
                uwgGen.DisplayLayout.Bands[0].Columns[4].Header.Caption  = "ESTADO";
                uwgGen.DisplayLayout.Bands[0].Columns[5].Hidden          = true;
                // Clearing the flag after each load lets later confirmed deletions remove rows.
                CancelarDelPorTeclado                                    = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificacion);
            BloquearElBoton(AccionEnum.Nuevo, true);
            // Passes true for column 0 where metNuevoFormaBase passes false, so the code column is
            // set differently for editing than for adding.
            Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, true);
            mensaje("Listo para modificar");
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                // Clearing is a reload, so unsaved edits and added rows are discarded.
                metBuscarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                if (uwgGen.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        // Cleared first so a flag left by an earlier decline does not cancel the
                        // DeleteSelectedRows inside eliminar.
                        CancelarDelPorTeclado = false;
                        eliminar();
                        mensaje("Registros eliminados");
                    }
                    else
                    {
                        // A declined prompt sets the flag, so any row removal the grid attempts
                        // afterwards is cancelled.
                        CancelarDelPorTeclado = true;
                    }

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                // On failure the flag stays set, so the selected rows remain in the grid.
                CancelarDelPorTeclado = true;
            }
        }

        #endregion
    }
}
