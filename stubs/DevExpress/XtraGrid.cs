// Stand-in for DevExpress.XtraGrid (GridControl, GridView, columns), written from this project's
// callers; not the vendor's code. The grid shows its DataTable in a DataGridView through the
// view's columns.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        public Utils.AppearanceObject AppearanceHeader { get; } = new Utils.AppearanceObject();
        public string Caption { get; set; }
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
    }

    public class GridColumnCollection
    {
        internal readonly List<GridColumn> Lista = new List<GridColumn>();
        public void AddRange(GridColumn[] columns) { Lista.AddRange(columns); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : BaseView, ISupportInitialize
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public int RowCount { get { return GridControl == null ? 0 : GridControl.Vista.Rows.Count; } }

        /// <summary>The DataRow of the focused row; null when there is none.</summary>
        public DataRow GetFocusedDataRow()
        {
            var fila = GridControl?.Vista.CurrentRow;
            return (fila?.DataBoundItem as DataRowView)?.Row;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection
    {
        internal readonly List<BaseView> Lista = new List<BaseView>();
        public void AddRange(BaseView[] views) { Lista.AddRange(views); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This view is read-only whatever the columns' OptionsColumn settings say, unlike a
        /// DevExpress GridView, which lets the user edit cells unless a column disallows it.
        /// </summary>
        internal readonly DataGridView Vista = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            ReadOnly = true,
            AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
        };
        private object _dataSource;

        public GridControl()
        {
            Vista.BindingContext = new BindingContext();
            Controls.Add(Vista);
        }

        public BaseView MainView { get; set; }
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public Repository.ViewRepositoryCollection ViewCollection { get; } = new Repository.ViewRepositoryCollection();

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Shows the rows of the DataTable through the main view's visible columns.</summary>
        public void RefreshDataSource()
        {
            // Columns are copied from the main view only while the DataGridView has none, so later
            // changes to the view's columns do not show, whereas DevExpress shows them.
            if (Vista.Columns.Count == 0 && MainView is GridView vista)
                foreach (var c in vista.Columns.Lista.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    Vista.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Name, DataPropertyName = c.FieldName, HeaderText = c.Caption, Width = c.Width });
            Vista.DataSource = null;
            Vista.DataSource = _dataSource;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
