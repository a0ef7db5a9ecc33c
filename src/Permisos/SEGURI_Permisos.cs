/*
 * A Windows Forms screen that edits which screens a group may use within a module, and sends those
 * permissions to stored procedures through the injected delegates. The group search
 * (metBuscarFormaBase) fills the group fields through cargarGrupo. The module search
 * (bton_BusModulo_Click) then calls cargarModulo, which loads the screen tree and loads the
 * group's current permission rows into ds, the table bound to uwgGen. Checked tree nodes become
 * new grid rows through metNuevoFormaBase. metGuardarFormaBase and eliminar reshape ds into Grupo,
 * Modulo and permission columns before calling SEGURI_PANTXGRUPO_AME. The flag
 * CancelarDelPorTeclado links the delete methods to the grid's BeforeRowsDeleted handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using Utilidad;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;
using Common;
using Utilidad_Vo;
using DevExpress.XtraGrid.Columns;

namespace MdlSeguridad.Permisos
{
    /// <summary>
    /// Formulario de Ingreso de Permisos para el Sistema.
    /// </summary>
    public class SEGURI_Permisos : frm_Base
    {
        /// <summary>
        /// Called with a procedure name and a reshaped DataSet to store or remove permission rows.
        /// </summary>
        private readonly gu_mo_eli_proc gu_mo_eli_proc;
        /// <summary>
        /// Called with a procedure name and an object[] of parameters, and returns the DataSet that
        /// fills the tree or the grid.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Not called here directly; it is handed to each search form as its Buscar handler.
        /// </summary>
        private readonly TransactionHandler Transaction;
        Utilidad_Vo.Acceso acceso;
        /// <summary>
        /// The permission table bound to uwgGen, replaced on each module load; eliminar,
        /// metGuardarFormaBase and validar_pantallas all read it.
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// Read by uwg_gen_BeforeRowsDelete as its Cancel value, so it must be set before any grid
        /// deletion runs: false lets rows go, true keeps them.
        /// </summary>
        private bool CancelarDelPorTeclado;

        /// <summary>
        /// Rows of the module's screens, which CrearNodosDelPadre filters recursively by parent
        /// code.
        /// </summary>
        private DataSet dataSetArbol;
        /// <summary>
        /// Scratch values for one loop step of CrearNodosDelPadre; the recursive call gets NewNodes
        /// as an argument before the next step reassigns it.
        /// </summary>
        private MyTreeNode NewNodes;
        private object[] nodos_datos;

        private Infragistics.Win.UltraWinGrid.UltraGrid uwgGen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_descrigrupo;
        private System.Windows.Forms.TextBox txt_grupo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox group_usuarios;
        private System.Windows.Forms.TextBox txt_modulo;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraButton bton_BusModulo;
        private System.Windows.Forms.TreeView tree_pantallas;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; every delegate field stays null with this constructor.
        /// </summary>
        public SEGURI_Permisos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The four delegates are stored before metLimpiarFormaBase runs, so every later load and
        /// save can use them.
        /// </summary>
        public SEGURI_Permisos(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, gu_mo_eli_proc gu_mo_eli_proc)
        {
            InitializeComponent();

            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.gu_mo_eli_proc = gu_mo_eli_proc;
            SoloGrid = true;
            VerBtonImprimir = false;
            // Starts in the cleared state with an empty tree; nothing is loaded until a group and
            // a module are chosen.
            metLimpiarFormaBase();
        }
        #region//Metodos Privados
        /// <summary>
        /// Marks every selected row "ELIMINAR" in the hidden last column, sends a reshaped copy of
        /// those rows to SEGURI_PANTXGRUPO_AME, and only then removes the rows from the grid.
        /// If anything throws, the marks are undone and CancelarDelPorTeclado is set so the
        /// BeforeRowsDeleted handler cancels the grid deletion and the rows stay visible.
        /// </summary>
        private void eliminar()
        {
            try
            {
                // Accepted before the marks, so the marked rows are the only changes in ds and
                // rows added or edited since the load wait for Guardar.
                ds.AcceptChanges();

                // Column 10 is the hidden column that cargar_permiso hides; its text tells the
                // procedure what to do with each row.
                Selected s = uwgGen.Selected;
                foreach (UltraGridRow r in s.Rows)
                    r.Cells[10].Value = "ELIMINAR";

                // Because of the earlier AcceptChanges, only the rows just marked come back here.
                DataSet dt1 = ds.GetChanges();

                // Keys are read from the grid and not from dt1 by position, so each removal leaves
                // the next key valid: the name column and the three hidden columns go.
                dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[1].Key);
                dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[2].Key);
                dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[3].Key);
                dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[4].Key);

                // Adding the column leaves the existing rows null, which is why the loop below
                // writes Grupo and Modulo into each row.
                dt1.Tables[0].Columns.Add("Grupo").DefaultValue = txt_grupo.Text;
                dt1.Tables[0].Columns.Add("Modulo").DefaultValue = txt_modulo.Tag;

                dt1.Tables[0].Columns["Grupo"].DefaultValue = txt_grupo.Text;
                dt1.Tables[0].Columns["Modulo"].DefaultValue = txt_modulo.Tag;

                // Moves Grupo to position 0 and Modulo to position 1 ahead of the screen code and
                // the permission flags, which is the column layout this procedure gets from both
                // eliminar and metGuardarFormaBase.
                dt1.Tables[0].Columns["Grupo"].SetOrdinal(0);
                dt1.Tables[0].Columns["Modulo"].SetOrdinal(1);
                foreach(System.Data.DataRow row in dt1.Tables[0].Rows)
                {
                    row["Grupo"] = txt_grupo.Text;
                    row["Modulo"] = txt_modulo.Tag;
                }
                // After this every row is Unchanged, so the action travels in the marker column
                // and not in the row state.
                dt1.AcceptChanges();
                gu_mo_eli_proc("SEGURI_PANTXGRUPO_AME", dt1);
                // This raises BeforeRowsDeleted; metEliminarFormaBase set CancelarDelPorTeclado to
                // false just before, so the rows are removed without a second prompt.
                uwgGen.DeleteSelectedRows();
            }
            catch (Exception ex)
            {
                // RejectChanges returns ds to its state at the AcceptChanges above, which drops
                // the ELIMINAR marks. The exception is rethrown so metEliminarFormaBase shows its
                // message.
                CancelarDelPorTeclado = true;
                ds.RejectChanges();
                throw ex;
            }

        }
        #endregion

        #region Eventos
        /// <summary>
        /// Turns off the grid's own prompt, because metEliminarFormaBase already asked for
        /// confirmation. Keeps the rows whenever the last confirmation was refused or failed.
        /// </summary>
        private void uwg_gen_BeforeRowsDelete(object sender,BeforeRowsDeletedEventArgs e)
        {
            try
            {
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
                // Commits the pending cell edit to ds so the values read below are current.
                uwgGen.UpdateData();
                // A row loaded from the database has no marker yet, so its first edit tags it
                // MODIFICAR. Rows added by buscar_checked already carry NUEVO and keep it.
                if (uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value == DBNull.Value)
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[uwgGen.ActiveRow.Index].Cells["DATO"].Value = "MODIFICAR";
                // The CK box copies its value to columns 5 to 8, captioned Insertar, Modificar,
                // Eliminar and Consultar. This happens only in Nuevo or Modificar mode.
                if (e.Cell.Column.Key.ToUpper()=="CK")
                    if (AccionVar == AccionEnum.Nuevo || AccionVar == AccionEnum.Modificar)
                    {
                        UltraGridRow currentRow = uwgGen.ActiveRow;
                        if (currentRow.Cells["CK"].Value != null)
                        {
                            currentRow.Cells[5].Value = e.Cell.Value;
                            currentRow.Cells[6].Value = e.Cell.Value;
                            currentRow.Cells[7].Value = e.Cell.Value;
                            currentRow.Cells[8].Value = e.Cell.Value;
                        }
                    }
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Delete with selected rows goes through the same confirmation path as the toolbar delete.
        /// </summary>
        private void uwg_gen_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                    if (uwgGen.Selected != null)
                        if (uwgGen.Selected.Rows.Count > 0)
                            metEliminarFormaBase();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Exportar callback of the group search: the first row's column 0 is the group code and
        /// column 1 its description. The form is cleared first so no earlier module's grid or tree
        /// remains.
        /// </summary>
        private void cargarGrupo(DataSet DS)
        {
            metLimpiarFormaBase();
            txt_grupo.Text = DS.Tables[0].Rows[0][0].ToString();
            txt_descrigrupo.Text = DS.Tables[0].Rows[0][1].ToString();
            bton_BusModulo.Enabled = true;
        }
        /// <summary>
        /// Exportar callback of the module search. Tag keeps the raw module code and Text keeps its
        /// name. The permission load reads txt_grupo.Text, so cargarGrupo has to run before this.
        /// </summary>
        private void cargarModulo(DataSet DSL)
        {
            try
            {

                txt_modulo.Tag = DSL.Tables[0].Rows[0][0];
                txt_modulo.Text = DSL.Tables[0].Rows[0][1].ToString();
                cargar_pantallas(txt_modulo.Tag.ToString());
                cargar_permiso(txt_grupo.Text, txt_modulo.Tag.ToString());
            }
            catch (Exception error)
            {
                mensaje("Error: "+error.Message);
            }
        }
        private void cargar_pantallas(string cod)
        {
            // Clears the old tree before rebuilding it, so switching modules never mixes their
            // screens.
            tree_pantallas.Nodes.Clear();
            object[] objRutas = { cod };
            dataSetArbol = new DataSet();
            dataSetArbol = Traer_Filtrado("SEGURI_CARGAR_PANTALLAS", objRutas);

            // Rows whose parent column equals "0" become the root nodes; all other nodes hang
            // below them.
            CrearNodosDelPadre("0", null);


        }
        private void cargar_permiso(string grupo, string modulo)
        {

            // Loads the group's existing permissions for the module.
            object[] parametro = { grupo, modulo };
            ds = new DataSet();
            ds = Traer_Filtrado("SEGURI_PANTXGRUPO_T", parametro);
            // The added Dato column starts null in every loaded row, and uwg_gen_CellChange or
            // buscar_checked fill it later. It appears as the hidden grid column 10.
            ds.Tables[0].Columns.Add("Dato");
            uwgGen.DataSource = ds;
            uwgGen.DataBind();
            // Column 0 is the screen code and column 1 its name. Columns 5 to 8 are the permission
            // flags, and columns 2 to 4, 9 and 10 are hidden.
            uwgGen.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Pantalla";
            uwgGen.DisplayLayout.Bands[0].Columns[1].Header.Caption = "Nombre";
            uwgGen.DisplayLayout.Bands[0].Columns[2].Hidden = true;
            uwgGen.DisplayLayout.Bands[0].Columns[3].Hidden = true;
            uwgGen.DisplayLayout.Bands[0].Columns[4].Hidden = true;
            uwgGen.DisplayLayout.Bands[0].Columns[5].Header.Caption = "Insertar";
            uwgGen.DisplayLayout.Bands[0].Columns[6].Header.Caption = "Modificar";
            uwgGen.DisplayLayout.Bands[0].Columns[7].Header.Caption = "Eliminar";
            uwgGen.DisplayLayout.Bands[0].Columns[8].Header.Caption = "Consultar";
            uwgGen.DisplayLayout.Bands[0].Columns[9].Hidden = true;
            uwgGen.DisplayLayout.Bands[0].Columns[10].Hidden = true;
            // Puts the form into Consultar mode after each load.
            AccionesBloqueo(Controls, AccionEnum.Consultar);
            mensaje("Registro(s) consultado(s)");
        }

        private void bton_BusModulo_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the module search docked at the bottom of the same MDI parent. Its Buscar
                // runs SEGURI_MODULO_CS through Transaction with the given starting parameters,
                // and a selection calls cargarModulo.
                Common_UI.Busqueda.SegurosBusqueda F = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized) 
                    this.WindowState = FormWindowState.Normal;
                F.MdiParent = this.MdiParent;
                F.Dock = DockStyle.Bottom;

                F.Buscar += Transaction;
                F.Exportar += cargarModulo;
                F.sp_bus.InitializeLayout += sp_busModulo_InitializeLayout;
                F.Procedimiento = "SEGURI_MODULO_CS";
                F.NumeroColumnaCampoConsulta = 0;
                F.NumeroColumnaValorConsulta = 1;

                object[] datosBusqueda = { "0", "%" };
                F.DatosBusqueda = datosBusqueda;
                F.Show();
            }
            catch (Exception ex)
            {
                mensaje("Error: "+ex.Message);
            }
        }

        /// <summary>
        /// Shared by the module and group searches; both result grids must have CODIGO and
        /// DESCRIPCION columns, or the message box below reports the error.
        /// </summary>
        private void sp_busModulo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand ugb = e.Layout.Bands[0];
                ColumnsCollection cc = ugb.Columns;

                ugb.ColHeaderLines = 2;

                //Asignar tamaño a columnas
                cc["CODIGO"].Width = 80;
                cc["DESCRIPCION"].Width = 500;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region tree
        /// <summary>
        /// Recursive tree build. Column 3 of each row holds its parent's code and column 0 its own
        /// code. For example, a row with code 5 and parent 0 becomes a root, and rows whose column
        /// 3 is 5 then become its children.
        /// </summary>
        private void CrearNodosDelPadre(string indicePadre, System.Windows.Forms.TreeNode nodePadre)
        {

            DataView dataViewHistorico = new DataView(dataSetArbol.Tables[0]);
            dataViewHistorico.RowFilter = dataSetArbol.Tables[0].Columns[3].ColumnName + " = '" + indicePadre + "'";

            foreach (DataRowView rowViewOp in dataViewHistorico)
            {
                nodos_datos = new object[2];
                nodos_datos[0] = rowViewOp["seguri_cod"];
                nodos_datos[1] = rowViewOp["seguri_nombrefisico"];
                // Datos[0] is the screen code and Datos[1] its physical name; buscar_checked
                // copies both into the grid.
                NewNodes = new MyTreeNode(nodos_datos);
                NewNodes.Text = rowViewOp["seguri_nombrefisico"].ToString();

                if (nodePadre == null)
                {
                    tree_pantallas.Nodes.Add(NewNodes);
                }
                else
                {
                    nodePadre.Nodes.Add(NewNodes);
                }
                CrearNodosDelPadre(rowViewOp[0].ToString(), NewNodes);

            }

        }
        /// <summary>
        /// A TreeNode that carries the screen's data array, so checked nodes can be turned into
        /// grid rows without another query.
        /// </summary>
        public class MyTreeNode : TreeNode
        {
            public object[] Datos;
            public MyTreeNode(object[] obj)
                : base()
            {
                this.Datos = obj;

            }

        }
        /// <summary>
        /// Adds one grid row per checked screen not already in ds. AddNew appends at the end, so if
        /// the grid had 3 rows, t is 4 and row index 3 is filled.
        /// </summary>
        private void buscar_checked(object codigo, object nombre)
        {
            if (validar_pantallas(Convert.ToString(codigo)))
            {
                uwgGen.DisplayLayout.Bands[0].AddNew();
                int t = uwgGen.DisplayLayout.Bands[0].Layout.Rows.Count;

                if (t > 0)
                {
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[0].Value = codigo;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[1].Value = nombre;
                    // Code and name are locked so a new row cannot be pointed at another screen.
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[0].Activation = Activation.NoEdit;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[1].Activation = Activation.NoEdit;
                    // Columns 5 to 9 start false, and the marker NUEVO tells the save procedure
                    // this row is an insert.
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[5].Value = false;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[6].Value = false;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[7].Value = false;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[8].Value = false;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[9].Value = false;
                    uwgGen.DisplayLayout.Bands[0].Layout.Rows[t - 1].Cells[10].Value = "NUEVO";
                }
                mensaje("Incremetando Fila");
            }
        }
        /// <summary>
        /// Returns false when the code already appears in ds. Rows added through the grid are in ds
        /// too, so the same screen is never listed twice. Null codes and deleted rows are ignored.
        /// </summary>
        private bool validar_pantallas(string codigo)
        {
            bool va = true;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row.RowState != DataRowState.Deleted && row[0] != DBNull.Value)
                {
                    if (row[0].ToString() == codigo && va == true)
                    {
                        va = false;
                    }
                }
            }
            if (va == false)
            {
                mensaje("El Codigo '" + codigo + "' Existe en la Lista del Formulario....");
            }
            return va;
        }
        /// <summary>
        /// Depth-first walk below one node that adds every checked descendant. Ancestors of a
        /// checked leaf are checked too, so they are added as well.
        /// </summary>
        private void asignacionNodos(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                if (tn.Checked)
                    buscar_checked(((MyTreeNode)tn).Datos[0], ((MyTreeNode)tn).Datos[1]);
                asignacionNodos(tn);
            }
        }
        /// <summary>
        /// Setting Checked here raises AfterCheck with Action Unknown, which the handler ignores,
        /// so the cascade does not recurse through the event.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        #endregion
        private void tree_pantallas_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Only clicks or keystrokes are handled; changes made in code by this handler or
                // by CheckAllChildNodes arrive as Unknown and are skipped.
                if (e.Action != TreeViewAction.Unknown)
                {
                    // A node with children passes its new state to its whole subtree.
                    if (e.Node.Nodes.Count > 0)
                    {
                        CheckAllChildNodes(e.Node, e.Node.Checked);
                    }
                    else
                    {
                        if (e.Node.Checked)
                        {
                            // Si hizo CHECK entonces que se seleccione el Padre.
                            TreeNode treeNodePadre = e.Node.Parent;
                            while (treeNodePadre != null)
                            {
                                treeNodePadre.Checked = true;
                                treeNodePadre = treeNodePadre.Parent;
                            }
                        }
                        else
                        {
                            // When a leaf is unchecked, the ancestors are cleared only if none of
                            // its siblings is still checked, up to the first ancestor that still
                            // has a checked child.
                            int checkedchild = 0; // los hijos están marcados o no
                            int cont = 0; // recorre todos los Hijos
                            TreeNode treeNodePadre = e.Node.Parent;

                            // Counts checked siblings of the leaf, which is already unchecked at
                            // this point.
                            while (treeNodePadre != null && cont < treeNodePadre.Nodes.Count)
                            {
                                if (treeNodePadre.Nodes[cont].Checked)
                                    checkedchild++;
                                cont++;
                            }
                            if (checkedchild == 0)
                                while (treeNodePadre != null)
                                {
                                    treeNodePadre.Checked = false;
                                    treeNodePadre = treeNodePadre.Parent;
                                    // After clearing a node, the walk moves up and stops at the
                                    // first ancestor that still has a checked child. For example,
                                    // with R over P over x and y, unchecking x while y is checked
                                    // changes nothing. Unchecking x alone clears P, and then
                                    // clears R unless another child of R is checked.
                                    if (treeNodePadre != null && treeNodePadre.Nodes.Cast<TreeNode>().Any(n => n.Checked)) break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

 
        #region//MetodosBasePlantilla    
        private void uwgGen_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds the unbound CK checkbox column once; the Exists check stops a second copy on later
        /// layout initializations.
        /// </summary>
        private void uwgGen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand ugb = e.Layout.Bands[0];
                ColumnsCollection cc = ugb.Columns;

                ugb.ColHeaderLines = 2;

                if (!cc.Exists("CK"))
                {
                    cc.Add("CK", "Ck");
                    cc["CK"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    cc["CK"].DefaultCellValue = false;
                    cc["CK"].Width = 35;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gives each row a false CK instead of null before any cell change reads it.
        /// </summary>
        private void uwgGen_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                if(e.Row.Cells["Ck"].Value==null)
                    e.Row.Cells["Ck"].Value = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole table and not only its changes: each row goes with its marker, NUEVO,
        /// MODIFICAR or null when untouched. The copy is reshaped in the same way as in eliminar.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (Datos.ValidarUltraGrid(uwgGen, 0, new int[] { 0, 1 }))
                {
                    ds.AcceptChanges();
                    // The reshaping works on a copy, so ds and the grid keep their columns.
                    DataSet dt1 = ds.Copy();
                    dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[1].Key);
                    dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[2].Key);
                    dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[3].Key);
                    dt1.Tables[0].Columns.Remove(uwgGen.DisplayLayout.Bands[0].Columns[4].Key);

                    dt1.Tables[0].Columns.Add("Grupo").DefaultValue = txt_grupo.Text;
                    dt1.Tables[0].Columns.Add("Modulo").DefaultValue = txt_modulo.Tag;

                    dt1.Tables[0].Columns["Grupo"].DefaultValue = txt_grupo.Text;
                    dt1.Tables[0].Columns["Modulo"].DefaultValue = txt_modulo.Tag;

                    dt1.Tables[0].Columns["Grupo"].SetOrdinal(0);
                    dt1.Tables[0].Columns["Modulo"].SetOrdinal(1);

                    foreach(System.Data.DataRow row in dt1.Tables[0].Rows)
                    {
                        row["Grupo"] = txt_grupo.Text;
                        row["Modulo"] = txt_modulo.Tag;
                    }
                    
                    dt1.AcceptChanges();
                    gu_mo_eli_proc("SEGURI_PANTXGRUPO_AME", dt1); 
                    // The form is cleared after a successful send, so a new search is needed
                    // before further edits.
                    metLimpiarFormaBase();
                    mensaje("Registros Guardados");
                }
               
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Walks each root and then its descendants, adding checked screens to the grid.
        /// validar_pantallas rejects codes already in ds, so running this twice adds no duplicates.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                    Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, false);
                    AccionesBloqueo(Controls, AccionEnum.Nuevo);
                    if (!BotonHabilitado(AccionEnum.Modificar))
                        Datos.BloquearUltraWinGrid(uwgGen, 0, true);
                    BloquearElBoton(AccionEnum.Modificar, true);
                    TreeNodeCollection rootnod = tree_pantallas.Nodes;
                    foreach (TreeNode tn in rootnod)
                    {
                        if (tn.Checked)
                            buscar_checked(((MyTreeNode)tn).Datos[0], ((MyTreeNode)tn).Datos[1]);
                        asignacionNodos(tn);
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the group search, which runs SEGURI_GRUPO_CS and calls cargarGrupo with the
        /// selection.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Common_UI.Busqueda.SegurosBusqueda F = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                F.MdiParent = this.MdiParent;
                F.Dock = DockStyle.Bottom;

                F.Buscar += Transaction;
                F.Exportar += cargarGrupo;
                F.sp_bus.InitializeLayout += sp_busModulo_InitializeLayout;
                F.Procedimiento = "SEGURI_GRUPO_CS";
                F.NumeroColumnaCampoConsulta = 0;
                F.NumeroColumnaValorConsulta = 1;

                object[] datosBusqueda = { "0", "%" };
                F.DatosBusqueda = datosBusqueda;
                F.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Locks the group and module fields and the module search button, so the edits stay within
        /// the group and module already loaded.
        /// </summary>
        public override void metModificarFormaBase()
        {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                BloquearElBoton(AccionEnum.Nuevo, true);
                Datos.BloquearColUltraWinGrid(uwgGen, 0, 0, true);
                txt_modulo.ReadOnly = true;
                txt_descrigrupo.ReadOnly = true;
                txt_grupo.ReadOnly = true;
                bton_BusModulo.Enabled = false;
                mensaje("Listo para modificar");
        }
        /// <summary>
        /// Clears the editable controls and the tree; the grid's bound ds is left as it is.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Limpiar);
                LimpiarControlesEditables(Controls, true);
                tree_pantallas.Nodes.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets the flag before eliminar so the grid deletion goes ahead. A refusal or any error
        /// sets it to true so the grid keeps the rows.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (uwgGen.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        CancelarDelPorTeclado = false;
                        eliminar();
                        mensaje("Registros eliminados");
                    }
                    else
                    {
                        CancelarDelPorTeclado = true;
                    }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                CancelarDelPorTeclado = true;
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
        /// Builds the layout and wires the grid events, the tree's AfterCheck and the module
        /// button. The tree shows checkboxes, which the permission selection depends on.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uc_empresa_codi = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("seguri_empresa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uc_empre = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("seguri_nombrecomercial");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uc_metodo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("seguri_metodo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uc_descrip = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("seguri_descripcion");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SEGURI_Permisos));
            this.uwgGen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_descrigrupo = new System.Windows.Forms.TextBox();
            this.txt_grupo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.group_usuarios = new System.Windows.Forms.GroupBox();
            this.txt_modulo = new System.Windows.Forms.TextBox();
            this.bton_BusModulo = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tree_pantallas = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.group_usuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 426);
            this.stb_mensages.Size = new System.Drawing.Size(725, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 399);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(725, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 399);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(725, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 399);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(725, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(725, 399);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.splitContainer1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1.Appearance
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // uwgGen
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.uwgGen.DisplayLayout.Appearance = appearance1;
            this.uwgGen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.uwgGen.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgGen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uwgGen.DisplayLayout.Override.CardAreaAppearance = appearance2;
            this.uwgGen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwgGen.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.uwgGen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwgGen.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwgGen.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.uwgGen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.uwgGen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgGen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgGen.Location = new System.Drawing.Point(0, 0);
            this.uwgGen.Name = "uwgGen";
            this.uwgGen.Size = new System.Drawing.Size(551, 272);
            this.uwgGen.TabIndex = 4;
            this.uwgGen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.uwgGen.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgGen_InitializeLayout);
            this.uwgGen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.uwgGen_InitializeRow);
            this.uwgGen.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_gen_CellChange);
            this.uwgGen.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgGen_ClickCellButton);
            this.uwgGen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            this.uwgGen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_gen_KeyDown);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            uc_metodo.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            uc_empresa_codi,
            uc_empre,
            uc_metodo,
            uc_descrip});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_descrigrupo);
            this.groupBox1.Controls.Add(this.txt_grupo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 50);
            this.groupBox1.TabIndex = 127;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Generales de Grupo";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(192, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 21);
            this.label3.TabIndex = 126;
            this.label3.Text = "Descripción";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descrigrupo
            // 
            this.txt_descrigrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_descrigrupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descrigrupo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descrigrupo.Location = new System.Drawing.Point(276, 17);
            this.txt_descrigrupo.MaxLength = 6;
            this.txt_descrigrupo.Name = "txt_descrigrupo";
            this.txt_descrigrupo.ReadOnly = true;
            this.txt_descrigrupo.Size = new System.Drawing.Size(434, 23);
            this.txt_descrigrupo.TabIndex = 125;
            // 
            // txt_grupo
            // 
            this.txt_grupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_grupo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo.Location = new System.Drawing.Point(69, 17);
            this.txt_grupo.MaxLength = 6;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.ReadOnly = true;
            this.txt_grupo.Size = new System.Drawing.Size(114, 23);
            this.txt_grupo.TabIndex = 121;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 21);
            this.label2.TabIndex = 120;
            this.label2.Text = "Nombre";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // group_usuarios
            // 
            this.group_usuarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_usuarios.BackColor = System.Drawing.Color.Transparent;
            this.group_usuarios.Controls.Add(this.txt_modulo);
            this.group_usuarios.Controls.Add(this.bton_BusModulo);
            this.group_usuarios.Controls.Add(this.label1);
            this.group_usuarios.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.group_usuarios.ForeColor = System.Drawing.SystemColors.ControlText;
            this.group_usuarios.Location = new System.Drawing.Point(4, 62);
            this.group_usuarios.Name = "group_usuarios";
            this.group_usuarios.Size = new System.Drawing.Size(718, 54);
            this.group_usuarios.TabIndex = 126;
            this.group_usuarios.TabStop = false;
            this.group_usuarios.Text = "Datos Generales del Modulo";
            // 
            // txt_modulo
            // 
            this.txt_modulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_modulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_modulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_modulo.Location = new System.Drawing.Point(91, 21);
            this.txt_modulo.MaxLength = 6;
            this.txt_modulo.Name = "txt_modulo";
            this.txt_modulo.ReadOnly = true;
            this.txt_modulo.Size = new System.Drawing.Size(618, 23);
            this.txt_modulo.TabIndex = 125;
            // 
            // bton_BusModulo
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor3DBase = System.Drawing.Color.DeepSkyBlue;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.bton_BusModulo.Appearance = appearance6;
            this.bton_BusModulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bton_BusModulo.Location = new System.Drawing.Point(66, 20);
            this.bton_BusModulo.Name = "bton_BusModulo";
            this.bton_BusModulo.Size = new System.Drawing.Size(26, 23);
            this.bton_BusModulo.TabIndex = 170;
            this.bton_BusModulo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bton_BusModulo.Click += new System.EventHandler(this.bton_BusModulo_Click);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.TabIndex = 120;
            this.label1.Text = "Nombre";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tree_pantallas
            // 
            this.tree_pantallas.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tree_pantallas.CheckBoxes = true;
            this.tree_pantallas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_pantallas.Location = new System.Drawing.Point(0, 0);
            this.tree_pantallas.Name = "tree_pantallas";
            this.tree_pantallas.Size = new System.Drawing.Size(163, 272);
            this.tree_pantallas.TabIndex = 137;
            this.tree_pantallas.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_pantallas_AfterCheck);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(4, 121);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_pantallas);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uwgGen);
            this.splitContainer1.Size = new System.Drawing.Size(718, 272);
            this.splitContainer1.SplitterDistance = 163;
            this.splitContainer1.TabIndex = 138;
            // 
            // SEGURI_Permisos
            // 
            this.ClientSize = new System.Drawing.Size(725, 447);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.group_usuarios);
            this.Name = "SEGURI_Permisos";
            this.Text = "Permisos";
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.group_usuarios, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwgGen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.group_usuarios.ResumeLayout(false);
            this.group_usuarios.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
