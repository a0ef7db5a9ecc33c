/*
 * Loads a table through the fetch callback into an editable grid and tracks each row's status in
 * an added DATO column: every loaded row starts as INICIALIZAR, its first edit turns it into
 * MODIFICAR, rows added through "new" become NUEVO, and rows being deleted become ELIMINAR. Save
 * sends the whole data set through the save/delete callback, while delete sends only the marked
 * changes. The _cancelarDelPorTeclado flag is shared by the delete path and the BeforeRowsDeleted
 * handler, and it decides whether the grid's own row removal goes ahead. The constructor that
 * takes callbacks runs a search at once, so the grid is filled when the form opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Common;
using Utilidad_Vo;

namespace MdlSeguridad.Mantenimientos
{
    public class SEGURI_Grupo : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Receives a procedure name and a DataSet; it is used both to save the whole data set and
        /// to delete the marked changes.
        /// </summary>
        private readonly Common.gu_mo_eli_proc _guMoEliProc;
        /// <summary>
        /// Returns the data set for a procedure name; the search treats a null result as a failure.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private Acceso _acceso;
        /// <summary>
        /// Holds the data bound to the grid; each search replaces it, so DataSet change tracking
        /// starts over after every reload.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// When true, the BeforeRowsDeleted handler cancels the grid's deletion; each search and
        /// each confirmed delete clears it, and a refusal or a failure sets it.
        /// </summary>
        private bool _cancelarDelPorTeclado;
        private UltraGrid uwgGen;
        private System.ComponentModel.IContainer components = null;

        public SEGURI_Grupo()
        {
            this.InitializeComponent();
        }

        public SEGURI_Grupo(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, gu_mo_eli_proc guMoEliProc)
        {
            this.InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _guMoEliProc = guMoEliProc;

            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;

            // Fills the grid straight away, so the form opens showing current rows.
            this.metBuscarFormaBase();
        }

        /// <summary>
        /// ELIMINACION DEL GRID POR EL TECLADO
        /// </summary>
        private void Eliminar()
        {
            try
            {
                Selected selec = uwgGen.Selected;

                // Accepting first means GetChanges below holds only the ELIMINAR marks; pending
                // unsaved edits are accepted here and are left out of that change set.
                _ds.AcceptChanges();
                foreach (UltraGridRow v in selec.Rows)
                    v.Cells[2].Value = "ELIMINAR";
                // Pushes the marks from the grid cells into _ds so they count as DataSet changes.
                uwgGen.UpdateData();

                // The rows are deleted from the grid only after the delete call returns; if it
                // throws, the marks are undone, the flag is set so BeforeRowsDeleted cancels the
                // grid deletion, and the error goes on to the caller.
                _guMoEliProc.Invoke("SEGURI_GRUPO_AME", _ds.GetChanges());
                uwgGen.DeleteSelectedRows();
            }
            catch (Exception)
            {
                _cancelarDelPorTeclado = true;
                // Returns the rows to their state as of the AcceptChanges call above, which
                // removes the marks.
                _ds.RejectChanges();
                throw;
            }
        }

        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own prompt, because metEliminarFormaBase has already asked
                // the user.
                e.DisplayPromptMsg = false;
                e.Cancel = _cancelarDelPorTeclado;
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
                // Throws when there is no active row; the catch only shows the message.
                string dato = uwgGen.DisplayLayout.Bands[0].Layout.Rows[
                    uwgGen.ActiveRow.Index].Cells["DATO"].Value.ToString();

                // Only INICIALIZAR is overwritten, so a NUEVO or ELIMINAR status survives further
                // edits.
                if (dato == "INICIALIZAR")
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
                if (e.KeyCode != Keys.Delete)
                    return;

                if (uwgGen.Selected == null)
                    return;

                // The Delete key goes through the same confirmation and flag handling as the
                // toolbar delete.
                if (uwgGen.Selected.Rows.Count > 0)
                    metEliminarFormaBase();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #region PRODECIMIENTOS
        /// <summary>
        /// GUARDAR
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // Commits the cell being edited into _ds before the check, because the grid's
                // UpdateMode is OnUpdate.
                uwgGen.UpdateData();
                uwgGen.Update();

                if (!Utilidad.Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 0, 1 }))
                    return;

                // The whole data set is sent, each row carrying its DATO status.
                _guMoEliProc.Invoke("SEGURI_GRUPO_AME", _ds);

                // Reloading resets every status to INICIALIZAR and clears the cancel flag.
                metBuscarFormaBase();
                mensaje("Registros Guardados");
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// INICIAR UN NUEVO REGISTRO
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                // Existing rows are validated before another row is added.
                if (!Utilidad.Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 0, 1 }))
                    return;

                // Called here with false, whereas metModificarFormaBase passes true for the same
                // column 0.
                Utilidad.Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, false);

                AccionesBloqueo(Controls, AccionEnum.Nuevo);

                if (!BotonHabilitado(AccionEnum.Modificar))
                    Utilidad.Datos.BloquearUltraWinGrid(uwgGen, 0, true);

                BloquearElBoton(AccionEnum.Modificar, true);

                uwgGen.DisplayLayout.Bands[0].AddNew();
                // Assumes the new row is last; with 5 rows, AddNew makes the count 6, and index 5
                // gets NUEVO.
                int ultimoReg = uwgGen.DisplayLayout.Bands[0].Layout.Rows.Count;

                if (ultimoReg > 0)
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[ultimoReg - 1].Cells[2].Value = "NUEVO";

                mensaje("Incremetando Fila");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// BUSCAR INFORMACION
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Buscar);

                _ds = new DataSet();
                _ds = _traerFiltrado.Invoke("SEGURI_GRUPO_T");

                // Stops before binding; the catch shows the message and the grid keeps its
                // previous data.
                if (_ds == null)
                    throw new Exception("No se pudo consultar lo modulos del Sistema");

                // Added on the client after each fetch, so every fresh data set gets the column
                // exactly once.
                _ds.Tables[0].Columns.Add("DATO");
                uwgGen.DataSource = _ds;
                uwgGen.DataBind();

                uwgGen.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;


                AccionesBloqueo(Controls, AccionEnum.Guardar);
                mensaje("Resultado de la Busqueda");

                //INIICIALIZAR TODAS LAS FILA
                foreach (UltraGridRow v in uwgGen.DisplayLayout.Bands[0].Layout.Rows)
                    v.Cells["DATO"].Value = "INICIALIZAR";

                // Headers are set by position, so the fetched columns must come in this order.
                uwgGen.DisplayLayout.Bands[0].Columns[0].Header.Caption = "CODIGO";
                uwgGen.DisplayLayout.Bands[0].Columns[1].Header.Caption = "DESCRIPCION";
                uwgGen.DisplayLayout.Bands[0].Columns[2].Header.Caption = "ESTADO";
                uwgGen.DisplayLayout.Bands[0].Columns[2].Hidden = true;

                _cancelarDelPorTeclado = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// MODIFICAR
        /// </summary>
        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            BloquearElBoton(AccionEnum.Nuevo, true);

            Utilidad.Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, true);
            mensaje("Listo para modificar");
        }

        /// <summary>
        /// LIMPIAR CONTROLES
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                metBuscarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// ELIMINAR UN REGISTRO
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                // An empty grid returns before any prompt.
                if (!(uwgGen.Rows.Count > 0))
                    return;

                if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                {
                    _cancelarDelPorTeclado = false;
                    Eliminar();
                    mensaje("Registros eliminados");
                }
                else
                {
                    // Refusing sets the flag, so a grid deletion started by the Delete key is
                    // cancelled in BeforeRowsDeleted.
                    _cancelarDelPorTeclado = true;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                // A failed delete also blocks the grid's removal, leaving the rows that Eliminar
                // restored.
                _cancelarDelPorTeclado = true;
            }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets UpdateMode to OnUpdate, so edits reach _ds only when UpdateData or Update is
        /// called; this is why save and delete call UpdateData first.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("DOC", -1);
            UltraGridColumn colCodigo = new UltraGridColumn("CODIGO");
            UltraGridColumn colDescripcion = new UltraGridColumn("DESCRIPCION");
            UltraGridColumn colServidor = new UltraGridColumn("SERVIDOR");
            UltraGridColumn colBase = new UltraGridColumn("BASE");
            UltraGridColumn colUrl = new UltraGridColumn("URL");
            UltraGridColumn colEstado = new UltraGridColumn("ESTADO");
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRowSelector = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelectedRow = new Infragistics.Win.Appearance();
            this.uwgGen = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGen)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 272);
            this.stb_mensages.Size = new System.Drawing.Size(660, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 220);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(660, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 245);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(660, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 245);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(660, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(660, 245);
            // 
            // uwgGen
            // 
            appearanceLayout.BackColor = System.Drawing.Color.White;
            this.uwgGen.DisplayLayout.Appearance = appearanceLayout;
            this.uwgGen.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            colCodigo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colCodigo.Header.VisiblePosition = 0;
            colCodigo.Width = 106;
            colDescripcion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colDescripcion.Header.VisiblePosition = 1;
            colDescripcion.Width = 117;
            colServidor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colServidor.Header.VisiblePosition = 2;
            colServidor.Width = 104;
            colBase.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colBase.Header.VisiblePosition = 3;
            colBase.Width = 104;
            colUrl.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colUrl.Header.VisiblePosition = 4;
            colUrl.Width = 104;
            colEstado.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colEstado.Header.VisiblePosition = 5;
            colEstado.Width = 104;
            band.Columns.AddRange(new object[] {
                colCodigo,
                colDescripcion,
                colServidor,
                colBase,
                colUrl,
                colEstado});
            this.uwgGen.DisplayLayout.BandsSerializer.Add(band);
            this.uwgGen.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgGen.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceCardArea.BackColor = System.Drawing.Color.Transparent;
            this.uwgGen.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            this.uwgGen.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            appearanceHeader.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearanceHeader.BackGradientStyle = GradientStyle.Vertical;
            appearanceHeader.FontData.BoldAsString = "True";
            appearanceHeader.FontData.Name = "Arial";
            appearanceHeader.FontData.SizeInPoints = 10F;
            appearanceHeader.ForeColor = System.Drawing.Color.White;
            appearanceHeader.ThemedElementAlpha = Alpha.Transparent;
            this.uwgGen.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            this.uwgGen.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearanceRowSelector.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearanceRowSelector.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearanceRowSelector.BackGradientStyle = GradientStyle.Vertical;
            this.uwgGen.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
            appearanceSelectedRow.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearanceSelectedRow.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearanceSelectedRow.BackGradientStyle = GradientStyle.Vertical;
            this.uwgGen.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
            this.uwgGen.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.uwgGen.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.uwgGen.Dock = DockStyle.Fill;
            this.uwgGen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgGen.Location = new System.Drawing.Point(0, 0);
            this.uwgGen.Name = "uwgGen";
            this.uwgGen.Size = new System.Drawing.Size(660, 245);
            this.uwgGen.TabIndex = 4;
            this.uwgGen.UpdateMode = UpdateMode.OnUpdate;
            this.uwgGen.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            this.uwgGen.CellChange += new CellEventHandler(this.uwg_gen_CellChange);
            this.uwgGen.KeyDown += new KeyEventHandler(this.uwg_gen_KeyDown);
            // 
            // SEGURI_Grupo
            // 
            this.ClientSize = new System.Drawing.Size(660, 293);
            this.Controls.Add(this.uwgGen);
            this.Name = "SEGURI_Grupo";
            this.Text = "Grupos";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.uwgGen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGen)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
