/*
 * Maintains the SEGURI_METODOTRABAJO rows for one company, picked through a search form, in an
 * editable grid. metBuscarFormaBase opens the search, and its Exportar event calls cargarSucursal,
 * which loads the shared DataSet ds and binds it to uwgGen; every later action works on ds. Each
 * row carries a DATO mark: NUEVO from metNuevoFormaBase, MODIFICAR from cell edits, ELIMINAR from
 * eliminar. The rows and their marks go to SEGURI_METODOTRABAJO_AME through the injected
 * gu_mo_eli_proc delegate. Deletion passes through metEliminarFormaBase, eliminar and the grid's
 * BeforeRowsDeleted handler, which share the CancelarDelPorTeclado flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using Utilidad;
using Common;

namespace MdlSeguridad.Metodos_Trabajar
{
    public partial class SEGURI_Metodo: Utilidad_Base.frm_Base
    {
     

        #region variables locales

        private readonly gu_mo_eli_proc gu_mo_eli_proc;
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private readonly TransactionHandler Transaction;        
        Utilidad_Vo.Acceso acceso;
        private DataSet ds;
        /// <summary>
        /// Read by uwg_gen_BeforeRowsDelete as its Cancel value. It is set false only just before a
        /// confirmed eliminar, and true when the user declines or deletion fails. It starts false,
        /// so until the first attempt no grid deletion is cancelled.
        /// </summary>
        private bool CancelarDelPorTeclado;
        #endregion
    

        #region constructor
        public SEGURI_Metodo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The delegates stored here are the only way the form reads or writes data. The
        /// constructor ends by running the base form's clear state; the print button is hidden,
        /// matching metImprimirFormaBase, which only throws.
        /// </summary>
        public SEGURI_Metodo(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler Traer_Filtrado,
                TransactionHandler Transaction, gu_mo_eli_proc gu_mo_eli_proc)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.gu_mo_eli_proc = gu_mo_eli_proc;
            SoloGrid = true;
            VerBtonImprimir = false;
            metLimpiarFormaBase();
        }
        #endregion
  
        #region uwg_busGen

        /// <summary>
        /// Sets the row-state column (index 9, the "DATO" column added on load) to "ELIMINAR" on
        /// each selected row, then sends those rows alone to the AME procedure, which reads that
        /// marker per row. The grid rows are removed only after the procedure call returns without
        /// throwing; if it throws, the marks are undone.
        /// </summary>
        private void eliminar()
        {
            try
            {
                // AcceptChanges runs before the marks, so the marked rows are the only changes in
                // ds and pending new or edited rows wait for Guardar. Rows already removed from the
                // grid are absent from ds, so they are not sent again.
                ds.AcceptChanges();
                foreach (UltraGridRow row in uwgGen.Selected.Rows)
                {
                    row.Cells[9].Value = "ELIMINAR";
                    row.Activate();
                }
                uwgGen.UpdateData();
                DataSet D = ds.GetChanges();

                // The company name column is removed before the rows reach the procedure;
                // metGuardarFormaBase does the same to its copy.
                D.Tables[0].Columns.Remove("seguri_nombrecomercial");
                gu_mo_eli_proc("SEGURI_METODOTRABAJO_AME", D);
                // This raises uwg_gen_BeforeRowsDelete. CancelarDelPorTeclado was set false by
                // metEliminarFormaBase, so the removal goes ahead.
                uwgGen.DeleteSelectedRows();
            }
            catch (Exception ex)
            {
                // Setting the flag cancels any grid deletion still pending. RejectChanges clears
                // the ELIMINAR marks before the exception reaches metEliminarFormaBase.
                CancelarDelPorTeclado = true;
                ds.RejectChanges();
                throw ex;
            }
        }

        #endregion

        #region eventos
       
        private void uwg_gen_BeforeRowsDelete(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is suppressed because metEliminarFormaBase already
                // asked the user through validar_desicion.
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
                // Only an unmarked (DBNull, as loaded) or INICIALIZAR row becomes MODIFICAR. A row
                // marked NUEVO stays NUEVO when edited, so the procedure still inserts it.
                if (uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value.ToString() == "INICIALIZAR" ||
                   uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value == DBNull.Value)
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
                // Delete is routed to the same confirm-and-delete path as the toolbar, and only
                // when at least one row is selected.
                if (e.KeyCode == Keys.Delete)
                    if (uwgGen.Selected != null)
                        if (uwgGen.Selected.Rows.Count > 0)
                        { metEliminarFormaBase(); }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion
        private void cargarSucursal(DataSet DSL)
        {
            try
            {

                // The company key kept in Tag is the query parameter here. metNuevoFormaBase later
                // writes it into cell 0 of each new row.
                txt_nombre.Tag = DSL.Tables[0].Rows[0][0].ToString();
                txt_nombre.Text = DSL.Tables[0].Rows[0][1].ToString();
                ds = Traer_Filtrado("SEGURI_METODOTRABAJO_E", new [] {  txt_nombre.Tag });
                if (ds == null) throw new Exception("No se pudo consultar lo modulos del Sistema");

                // DATO is appended after the query's columns. Other methods address it as cell 9,
                // so they rely on the query returning columns 0 to 8 first.
                ds.Tables[0].Columns.Add("DATO");
                // New rows get codes above every loaded one. For example, if MAX(seguri_codigo) is
                // 7, the next added rows get 8, 9 and so on; an empty result seeds at 1.
                ds.Tables[0].Columns[2].AutoIncrement = true;
                if (ds.Tables[0].Rows.Count>0)
                    ds.Tables[0].Columns[2].AutoIncrementSeed = Convert.ToInt32(ds.Tables[0].Compute("MAX(seguri_codigo)",null))+1;
                else
                    ds.Tables[0].Columns[2].AutoIncrementSeed = 1;
                // The added column and the loaded rows become unchanged, so only later marks and
                // edits count as changes.
                ds.AcceptChanges();

                uwgGen.DataSource = ds;
                // Columns 0 and 1 hold the company key and name, already shown in txt_nombre, so
                // they and the DATO mark are hidden.
                uwgGen.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                uwgGen.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                uwgGen.DisplayLayout.Bands[0].Columns["DATO"].Hidden = true;
                uwgGen.DisplayLayout.Bands[0].Columns[2].Header.Caption = "CODIGO";
                uwgGen.DisplayLayout.Bands[0].Columns[3].Header.Caption = "SUCURSAL";
                uwgGen.DisplayLayout.Bands[0].Columns[4].Header.Caption = "DIRECCION";
                uwgGen.DisplayLayout.Bands[0].Columns[5].Header.Caption = "TELEFONO 1";
                uwgGen.DisplayLayout.Bands[0].Columns[6].Header.Caption = "TELEFONO 2";
                uwgGen.DisplayLayout.Bands[0].Columns[7].Header.Caption = "CELULAR";
                uwgGen.DisplayLayout.Bands[0].Columns[8].Header.Caption = "FAX";

                // Row selection is limited to one row, so the delete path normally marks and sends
                // a single row.
                uwgGen.DisplayLayout.Bands[0].Override.SelectTypeRow = SelectType.Single;
                uwgGen.DataBind();
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Buscar);
                mensaje("Registro(s) consultado(s)");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }    

        #region eventos 

        #region ultra win_Busqueda

        /// <summary>
        /// Attached to the search form's result grid in metBuscarFormaBase. It expects CODIGO and
        /// DESCRIPCION columns; if either is missing, the error is shown in a message box.
        /// </summary>
        private void sp_busGen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand Bnd = e.Layout.Bands[0];
                ColumnsCollection cols = Bnd.Columns;
                Bnd.ColHeaderLines = 2;
                cols["CODIGO"].Width = 80;
                cols["DESCRIPCION"].Width = 500;
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
            #endregion

        #endregion


        #region sobrecargas y metodos

        public override void metGuardarFormaBase()
        {
            try
            {

                // Pending cell edits are committed to ds before validation reads the grid.
                uwgGen.Update();
                uwgGen.UpdateData();
                if (Utilidad.Datos.ValidarUltraGrid(uwgGen, 0, new[] { 2,3}))
                {
                    // The whole table is sent, not just the changes. Accepting first leaves every
                    // row unchanged, so the procedure can only tell new from edited rows by their
                    // DATO marks.
                    ds.AcceptChanges();
                    DataSet D = ds.Copy();
                    D.Tables[0].Columns.Remove("seguri_nombrecomercial");
                    D.AcceptChanges();
                    gu_mo_eli_proc("SEGURI_METODOTRABAJO_AME", D);
                    metLimpiarFormaBase();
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
                if (txt_nombre.Text!="")
                {
                    if (Datos.ValidarUltraGrid(uwgGen, 0, new[] { 2,3}))
                    {

                        // Column 2 is unlocked for new rows; metModificarFormaBase passes true for
                        // the same column.
                        Datos.BloquearColUltraWinGrid(uwgGen, 0,2,false);

                        AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
                        if (BotonHabilitado(Utilidad_Base.frm_Base.AccionEnum.Modificar) == false)
                            Datos.BloquearUltraWinGrid(uwgGen, 0, true);
                        BloquearElBoton(Utilidad_Base.frm_Base.AccionEnum.Modificar, true);
                        txt_nombre.Enabled = false;

                        // AddNew appends at the end, so the new row is the last one. With 3 rows,
                        // Count becomes 4 and row 3 receives the company key, name and NUEVO mark,
                        // while column 2 takes its auto-increment code.
                        uwgGen.DisplayLayout.Bands[0].AddNew();
                        int indice = uwgGen.DisplayLayout.Bands[0].Layout.Rows.Count;
                        if (indice > 0)
                        {
                            uwgGen.DisplayLayout.Bands[0].Layout.Rows[indice - 1].Cells[0].Value = txt_nombre.Tag.ToString();
                            uwgGen.DisplayLayout.Bands[0].Layout.Rows[indice - 1].Cells[1].Value = txt_nombre.Text;
                            uwgGen.DisplayLayout.Bands[0].Layout.Rows[indice - 1].Cells[9].Value = "NUEVO";
                        }
                        mensaje("Incremetando Fila");
                    }
                }
                else
                {
                    throw new Exception("Debe seleccionar una Empresa");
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
                // The search form opens as a sibling MDI child docked at the bottom; this form is
                // first restored from maximized so both stay visible.
                Common_UI.Busqueda.SegurosBusqueda ifrm = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                ifrm.MdiParent = MdiParent;
                ifrm.Dock = DockStyle.Bottom;
                ifrm.Buscar+= Transaction;
                // Choosing a company in the search raises Exportar with its row, which loads this
                // form through cargarSucursal.
                ifrm.Exportar += new ExportarHandler(cargarSucursal);
                ifrm.sp_bus.InitializeLayout+= new InitializeLayoutEventHandler(sp_busGen_InitializeLayout);
                ifrm.Procedimiento = "SEGURI_EMPRESA_CS";
                ifrm.NumeroColumnaCampoConsulta = 0;
                ifrm.NumeroColumnaValorConsulta = 1;
                ifrm.DatosBusqueda = new object[] {"0", "%"};
                ifrm.Show();
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            // Unlike the other overrides, this has no try/catch, so any exception goes to the
            // caller.
            AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Modificar);
            BloquearElBoton(Utilidad_Base.frm_Base.AccionEnum.Nuevo, true);
            Datos.BloquearColUltraWinGrid(uwgGen, 0, 2, true);
            txt_nombre.ReadOnly = true;
            mensaje("Listo para modificar");
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Limpiar);
                LimpiarControlesEditables(Controls, true);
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
                
                // An empty grid does nothing and leaves the flag unchanged. Otherwise the user's
                // answer decides whether the grid deletion will be cancelled.
                if (uwgGen.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        CancelarDelPorTeclado = false;
                        eliminar();
                        mensaje("Registros eliminados");
                    }
                    else
                    { CancelarDelPorTeclado = true; }
            }
            catch (Exception ex)
            {
                // Errors from eliminar end here as a status message. The flag stays true, so the
                // rows are not removed from the grid.
                mensaje(ex.Message);
                CancelarDelPorTeclado = true;
            }
        }

        public override void metImprimirFormaBase()
        {            
            // Both this and metIndiceFormaBase always throw, whatever state the form is in.
            throw new Exception("Este método no ha sido Implementado");
        }

        public override void metIndiceFormaBase()
        {
            throw new Exception("Este método no ha sido Implementado");
        }
        #endregion



    }
}
