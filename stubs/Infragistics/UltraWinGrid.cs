// Stand-in for Infragistics.Win.UltraWinGrid, written from this project's callers; not the
// vendor's code. UltraGrid shows the first table of its DataSet in a DataGridView: rows and cells
// by index and key read and write the bound DataRow, unbound columns (such as CK) keep their own
// values, and locks on the layout, a column, a row or a cell stop the user's edits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CellClickAction { Default, EditAndSelectText, CellSelect }
    public enum HeaderClickAction { Default, SortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum UpdateMode { OnUpdate, OnRowChange }
    public enum SelectType { Default, Single, Extended }
    public enum Activation { AllowEdit, NoEdit }
    public enum ColumnStyle { Default, CheckBox }

    /// <summary>
    /// Only AllowUpdate and SelectTypeRow act here; the appearances and click actions are only
    /// stored, whereas Infragistics applies them.
    /// </summary>
    public class UltraGridOverride
    {
        public Appearance CardAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        internal UltraGrid Grid;
        public SelectType SelectTypeRow
        {
            get { return _selectType; }
            set { _selectType = value; if (Grid != null) Grid.Vista.MultiSelect = value != SelectType.Single; }
        }
        private SelectType _selectType;
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        internal ColumnHeader(UltraGridColumn column) { _column = column; }
        /// <summary>
        /// VisiblePosition is only stored, so columns keep the table's order, whereas in
        /// Infragistics it moves the column.
        /// </summary>
        public int VisiblePosition { get; set; }
        public string Caption
        {
            get { return _column.Vista == null ? _column.Key : _column.Vista.HeaderText; }
            set { if (_column.Vista != null) _column.Vista.HeaderText = value; }
        }
    }

    public class UltraGridColumn
    {
        internal DataGridViewColumn Vista;
        internal bool Enlazada;
        private int _width;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }

        public string Key { get; private set; }
        public ColumnHeader Header { get; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// DefaultCellValue and AutoCompleteMode are only stored: a row from AddNew gets the
        /// table's column defaults instead, unlike Infragistics, which fills new cells from
        /// DefaultCellValue.
        /// </summary>
        public object DefaultCellValue { get; set; }
        /// <summary>NoEdit locks the whole column for the user.</summary>
        public Activation CellActivation { get; set; }

        public int Width
        {
            get { return Vista == null ? _width : Vista.Width; }
            set { _width = value; if (Vista != null) Vista.Width = value; }
        }

        public bool Hidden
        {
            get { return Vista != null && !Vista.Visible; }
            set { if (Vista != null) Vista.Visible = !value; }
        }

        /// <summary>
        /// Only an unbound text column can become a check box here. A bound column keeps the
        /// control type its data type gave it, a check box only for bool, and setting Default
        /// changes nothing, whereas Infragistics restyles any column.
        /// </summary>
        public ColumnStyle Style
        {
            get { return Vista is DataGridViewCheckBoxColumn ? ColumnStyle.CheckBox : ColumnStyle.Default; }
            set
            {
                if (value != ColumnStyle.CheckBox || Enlazada || Vista == null || Vista is DataGridViewCheckBoxColumn) return;
                var grid = Vista.DataGridView;
                int index = Vista.Index;
                var nueva = new DataGridViewCheckBoxColumn { Name = Key, HeaderText = Vista.HeaderText, Width = Vista.Width };
                grid.Columns.RemoveAt(index);
                grid.Columns.Insert(index, nueva);
                Vista = nueva;
            }
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        internal readonly List<UltraGridColumn> Lista = new List<UltraGridColumn>();
        internal UltraGrid Grid;

        public UltraGridColumn this[int index] { get { return Lista[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                var column = Lista.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
                if (column == null) throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        public bool Exists(string key)
        {
            return Lista.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns) Lista.Add(c);
        }

        /// <summary>Adds an unbound column at the end; its cells keep their own values.</summary>
        public UltraGridColumn Add(string key, string caption)
        {
            var column = new UltraGridColumn(key);
            if (Grid != null)
            {
                column.Vista = new DataGridViewTextBoxColumn { Name = key, HeaderText = caption };
                Grid.Vista.Columns.Add(column.Vista);
            }
            Lista.Add(column);
            return column;
        }

        public IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored and the grid binds one flat band, whereas Infragistics shows a
        /// DataSet's related tables as child bands.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(); }
        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public int ColHeaderLines { get; set; }
        public UltraGridLayout Layout { get; internal set; }

        /// <summary>Appends a row to the bound table and makes it the active row.</summary>
        public void AddNew()
        {
            var grid = Layout.Grid;
            if (grid.Tabla == null) return;
            grid.Tabla.Rows.Add(grid.Tabla.NewRow());
            if (grid.Vista.Rows.Count > 0) grid.Rows[grid.Vista.Rows.Count - 1].Activate();
        }
    }

    public class BandsCollection : IEnumerable
    {
        internal readonly List<UltraGridBand> Lista = new List<UltraGridBand>();
        public UltraGridBand this[int index] { get { return Lista[index]; } }
        public IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
    }

    /// <summary>Bands laid out in the designer: their column widths apply to bound columns of the same key.</summary>
    public class BandsSerializer : BandsCollection
    {
        public void Add(UltraGridBand band) { Lista.Add(band); }
    }

    public class UltraGridLayout
    {
        internal readonly UltraGrid Grid;
        internal BandsCollection BandasEnlazadas = new BandsCollection();

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Override.Grid = grid;
        }

        public Appearance Appearance { get; set; }
        public BandsCollection Bands { get { return BandasEnlazadas; } }
        public BandsSerializer BandsSerializer { get; } = new BandsSerializer();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public RowsCollection Rows { get { return Grid.Rows; } }

        public AutoFitStyle AutoFitStyle
        {
            get { return Grid.Vista.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? AutoFitStyle.ResizeAllColumns : AutoFitStyle.None; }
            set { Grid.Vista.AutoSizeColumnsMode = value == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow _row;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { _row = row; Column = column; }

        public UltraGridColumn Column { get; }

        /// <summary>A bound cell reads and writes its DataRow; an unbound cell keeps its own value.</summary>
        public object Value
        {
            get
            {
                var dataRow = _row.DataRow;
                if (Column.Enlazada && dataRow != null) return dataRow[Column.Key];
                object valor;
                if (dataRow != null && _row.Grid.ValoresLibres.TryGetValue(Tuple.Create(dataRow, Column.Key.ToUpperInvariant()), out valor)) return valor;
                return _row.Vista.Cells[Column.Vista.Index].Value;
            }
            set
            {
                var dataRow = _row.DataRow;
                if (Column.Enlazada && dataRow != null) dataRow[Column.Key] = value ?? DBNull.Value;
                else
                {
                    if (dataRow != null) _row.Grid.ValoresLibres[Tuple.Create(dataRow, Column.Key.ToUpperInvariant())] = value;
                    _row.Grid.EscribiendoCodigo = true;
                    try { _row.Vista.Cells[Column.Vista.Index].Value = value; }
                    finally { _row.Grid.EscribiendoCodigo = false; }
                }
            }
        }

        /// <summary>NoEdit locks this cell for the user.</summary>
        public Activation Activation
        {
            get { return _row.Grid.CeldasBloqueadas.Contains(Tuple.Create(_row.DataRow, Column.Key.ToUpperInvariant())) ? Activation.NoEdit : Activation.AllowEdit; }
            set
            {
                var clave = Tuple.Create(_row.DataRow, Column.Key.ToUpperInvariant());
                if (value == Activation.NoEdit) _row.Grid.CeldasBloqueadas.Add(clave);
                else _row.Grid.CeldasBloqueadas.Remove(clave);
            }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        internal CellsCollection(UltraGridRow row) { _row = row; }
        private ColumnsCollection Columnas { get { return _row.Grid.DisplayLayout.Bands[0].Columns; } }
        public UltraGridCell this[int index] { get { return new UltraGridCell(_row, Columnas[index]); } }
        public UltraGridCell this[string key] { get { return new UltraGridCell(_row, Columnas[key]); } }
    }

    public class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        private readonly DataGridViewRow _vista;

        internal UltraGridRow(UltraGrid grid, DataGridViewRow vista)
        {
            Grid = grid;
            _vista = vista;
            DataRow = (vista.DataBoundItem as DataRowView)?.Row;
            Cells = new CellsCollection(this);
        }

        /// <summary>The row follows its DataRow, so it stays valid when the grid rebuilds its rows.</summary>
        internal DataRow DataRow { get; }
        internal DataGridViewRow Vista { get { return DataRow == null ? _vista : Grid.FilaDe(DataRow) ?? _vista; } }

        public int Index { get { return Vista.Index; } }
        public CellsCollection Cells { get; }

        /// <summary>NoEdit locks the whole row for the user.</summary>
        public Activation Activation
        {
            get { return Grid.FilasBloqueadas.Contains(DataRow) ? Activation.NoEdit : Activation.AllowEdit; }
            set
            {
                if (value == Activation.NoEdit) Grid.FilasBloqueadas.Add(DataRow);
                else Grid.FilasBloqueadas.Remove(DataRow);
            }
        }

        /// <summary>Makes this the active row; the selection stays as it was.</summary>
        public void Activate()
        {
            var seleccion = Grid.Vista.SelectedRows.Cast<DataGridViewRow>().ToList();
            var columna = Grid.Vista.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (columna != null) Grid.Vista.CurrentCell = Vista.Cells[columna.Index];
            foreach (var fila in seleccion) fila.Selected = true;
        }
    }

    public class RowsCollection : IEnumerable
    {
        private readonly UltraGrid _grid;
        internal RowsCollection(UltraGrid grid) { _grid = grid; }
        public int Count { get { return _grid.Vista.Rows.Count; } }
        public UltraGridRow this[int index] { get { return new UltraGridRow(_grid, _grid.Vista.Rows[index]); } }
        public IEnumerator GetEnumerator()
        {
            return _grid.Vista.Rows.Cast<DataGridViewRow>().Select(r => new UltraGridRow(_grid, r)).ToList().GetEnumerator();
        }
    }

    public class SelectedRowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> _rows;
        internal SelectedRowsCollection(List<UltraGridRow> rows) { _rows = rows; }
        public int Count { get { return _rows.Count; } }
        public IEnumerator GetEnumerator() { return _rows.GetEnumerator(); }
    }

    public class Selected
    {
        internal Selected(List<UltraGridRow> rows) { Rows = new SelectedRowsCollection(rows); }
        public SelectedRowsCollection Rows { get; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; DisplayPromptMsg = true; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class UltraGrid : Control, ISupportInitialize
    {
        internal DataGridView Vista;
        internal DataTable Tabla;
        internal readonly HashSet<DataRow> FilasBloqueadas = new HashSet<DataRow>();
        internal readonly HashSet<Tuple<DataRow, string>> CeldasBloqueadas = new HashSet<Tuple<DataRow, string>>();
        internal bool EscribiendoCodigo;
        internal readonly Dictionary<Tuple<DataRow, string>, object> ValoresLibres = new Dictionary<Tuple<DataRow, string>, object>();
        private List<DataRow> _seleccionGuardada;
        private DataRow _filaActualGuardada;
        private object _dataSource;
        private bool _enlazando;
        private bool _enCellChange;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            CrearVista();
        }

        // Each binding gets a new DataGridView: Mono's fails to paint after its columns are cleared.
        private void CrearVista()
        {
            var anterior = Vista;
            Vista = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                BackgroundColor = Color.White,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = anterior == null ? DataGridViewAutoSizeColumnsMode.None : anterior.AutoSizeColumnsMode,
                BindingContext = new BindingContext(),
            };
            Vista.KeyDown += (s, e) => OnKeyDown(e);
            Vista.DoubleClick += (s, e) => OnDoubleClick(e);
            Vista.CellBeginEdit += Vista_CellBeginEdit;
            Vista.CellValueChanged += Vista_CellValueChanged;
            Vista.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (Vista.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) Vista.CommitEdit(DataGridViewDataErrorContexts.Commit);
                ClickCellButton?.Invoke(this, new CellEventArgs(CeldaDe(e.RowIndex, e.ColumnIndex)));
            };
            Vista.RowsAdded += (s, e) =>
            {
                if (_enlazando) return;
                for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++) InitializeRow?.Invoke(this, new InitializeRowEventArgs(Rows[i]));
            };
            Vista.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(Vista);
            if (anterior == null) return;
            Controls.Remove(anterior);
            anterior.Dispose();
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        /// <summary>
        /// UpdateMode is only stored; when an edit reaches the DataRow is left to the
        /// DataGridView's own binding, whereas in Infragistics this setting decides it.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        public UltraGridRow ActiveRow
        {
            // Each read builds a new row object, so two reads of ActiveRow for the same row give
            // different references, unlike Infragistics, whose row objects persist.
            get { return Vista.CurrentRow == null ? null : new UltraGridRow(this, Vista.CurrentRow); }
        }

        public Selected Selected
        {
            get
            {
                return new Selected(Vista.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                    .Select(r => new UltraGridRow(this, r)).ToList());
            }
        }

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event CellEventHandler CellChange;
        public event CellEventHandler ClickCellButton;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        /// <summary>A DataSet shows through its first table; a DataTable shows itself.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Enlazar(); }
        }

        /// <summary>Setting DataSource already binds, so nothing is left to do here.</summary>
        public void DataBind() { }

        private void Enlazar()
        {
            var ds = _dataSource as DataSet;
            Tabla = ds != null ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : _dataSource as DataTable;
            FilasBloqueadas.Clear();
            CeldasBloqueadas.Clear();
            ValoresLibres.Clear();
            if (_vistaEscuchada != null)
            {
                _vistaEscuchada.ListChanged -= AntesDeReiniciar;
                _vistaEscuchada.ListChanged -= DespuesDeReiniciar;
            }
            _vistaEscuchada = Tabla?.DefaultView;
            if (_vistaEscuchada != null) _vistaEscuchada.ListChanged += AntesDeReiniciar;
            _enlazando = true;
            try
            {
                CrearVista();
                if (Tabla != null)
                    foreach (DataColumn c in Tabla.Columns)
                        Vista.Columns.Add(c.DataType == typeof(bool)
                            ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { Name = c.ColumnName, DataPropertyName = c.ColumnName, HeaderText = c.ColumnName }
                            : new DataGridViewTextBoxColumn { Name = c.ColumnName, DataPropertyName = c.ColumnName, HeaderText = c.ColumnName });
                Vista.DataSource = Tabla;
            }
            finally { _enlazando = false; }
            if (_vistaEscuchada != null) _vistaEscuchada.ListChanged += DespuesDeReiniciar;

            // The band key is DOC here whatever the table, whereas Infragistics names a bound band
            // after its table.
            var band = new UltraGridBand("DOC", -1) { Layout = DisplayLayout };
            band.Columns.Grid = this;
            band.Override.Grid = this;
            foreach (DataGridViewColumn vista in Vista.Columns)
            {
                // No column can be sorted, so header clicks never reorder rows, whereas
                // Infragistics sorts on header click when HeaderClickAction is SortMulti.
                vista.SortMode = DataGridViewColumnSortMode.NotSortable;
                var columna = new UltraGridColumn(vista.DataPropertyName) { Vista = vista, Enlazada = true };
                foreach (UltraGridBand disenada in DisplayLayout.BandsSerializer)
                    foreach (UltraGridColumn c in disenada.Columns)
                        if (string.Equals(c.Key, columna.Key, StringComparison.OrdinalIgnoreCase) && c.Width > 0) columna.Width = c.Width;
                band.Columns.Lista.Add(columna);
            }
            DisplayLayout.BandasEnlazadas = new BandsCollection();
            DisplayLayout.BandasEnlazadas.Lista.Add(band);
            if (Tabla == null) return;
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            foreach (UltraGridRow row in Rows) InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
        }

        private DataView _vistaEscuchada;

        internal DataGridViewRow FilaDe(DataRow dataRow)
        {
            return Vista.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.DataBoundItem as DataRowView)?.Row == dataRow);
        }

        // A Reset of the bound view (AcceptChanges raises one) makes the DataGridView rebuild its
        // rows; the selection, the active row and the unbound values are kept across it.
        private void AntesDeReiniciar(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset) return;
            _seleccionGuardada = Selected.Rows.Cast<UltraGridRow>().Select(r => r.DataRow).ToList();
            _filaActualGuardada = ActiveRow?.DataRow;
        }

        private void DespuesDeReiniciar(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset || _seleccionGuardada == null) return;
            EscribiendoCodigo = true;
            try
            {
                foreach (var valor in ValoresLibres)
                {
                    var fila = FilaDe(valor.Key.Item1);
                    var columna = DisplayLayout.Bands[0].Columns.Lista.FirstOrDefault(c => string.Equals(c.Key, valor.Key.Item2, StringComparison.OrdinalIgnoreCase));
                    if (fila != null && columna?.Vista != null) fila.Cells[columna.Vista.Index].Value = valor.Value;
                }
            }
            finally { EscribiendoCodigo = false; }
            var actual = _filaActualGuardada == null ? null : FilaDe(_filaActualGuardada);
            if (actual != null) new UltraGridRow(this, actual).Activate();
            Vista.ClearSelection();
            foreach (var dataRow in _seleccionGuardada)
            {
                var fila = FilaDe(dataRow);
                if (fila != null) fila.Selected = true;
            }
            _seleccionGuardada = null;
        }

        private UltraGridCell CeldaDe(int fila, int columna)
        {
            var row = Rows[fila];
            var col = DisplayLayout.Bands[0].Columns.Lista.First(c => c.Vista != null && c.Vista.Index == columna);
            return new UltraGridCell(row, col);
        }

        private void Vista_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var band = DisplayLayout.Bands[0];
            var cell = CeldaDe(e.RowIndex, e.ColumnIndex);
            e.Cancel = DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False
                || band.Override.AllowUpdate == DefaultableBoolean.False
                || cell.Column.CellActivation == Activation.NoEdit
                || Rows[e.RowIndex].Activation == Activation.NoEdit
                || cell.Activation == Activation.NoEdit;
        }

        /// <summary>An edit the user commits raises CellChange; values the code writes do not.</summary>
        private void Vista_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (EscribiendoCodigo || _enlazando || _enCellChange || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var celda = CeldaDe(e.RowIndex, e.ColumnIndex);
            var dataRow = Rows[e.RowIndex].DataRow;
            if (!celda.Column.Enlazada && dataRow != null)
                ValoresLibres[Tuple.Create(dataRow, celda.Column.Key.ToUpperInvariant())] = Vista.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            _enCellChange = true;
            try { CellChange?.Invoke(this, new CellEventArgs(celda)); }
            finally { _enCellChange = false; }
        }

        /// <summary>Commits the edit in progress to the bound row.</summary>
        public void UpdateData()
        {
            if (Vista.IsCurrentCellInEditMode) Vista.EndEdit();
            if (Tabla != null)
                foreach (DataRowView fila in Tabla.DefaultView) fila.EndEdit();
        }

        /// <summary>Raises BeforeRowsDeleted and, unless it is cancelled, deletes the selected rows' DataRows.</summary>
        public void DeleteSelectedRows()
        {
            var rows = Selected.Rows.Cast<UltraGridRow>().ToArray();
            if (rows.Length == 0) return;
            // DisplayPromptMsg starts true but no confirmation is shown here; in Infragistics a
            // true value makes the grid ask the user before deleting.
            var args = new BeforeRowsDeletedEventArgs(rows);
            BeforeRowsDeleted?.Invoke(this, args);
            if (args.Cancel) return;
            UpdateData();
            foreach (var dataRow in rows.Select(r => r.DataRow).Where(r => r != null).ToList()) dataRow.Delete();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
