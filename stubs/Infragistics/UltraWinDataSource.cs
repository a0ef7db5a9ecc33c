// Stand-in for Infragistics.Win.UltraWinDataSource, written from this project's callers; not
// the vendor's code. It holds the designer's column list as a DataTable schema.
using System;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class UltraDataColumnsCollection
    {
        private readonly DataTable _tabla;
        internal UltraDataColumnsCollection(DataTable tabla) { _tabla = tabla; }
        public void AddRange(object[] columnas)
        {
            foreach (UltraDataColumn c in columnas) _tabla.Columns.Add(c.Key, c.DataType);
        }
    }

    public class UltraDataBand
    {
        internal readonly DataTable Tabla = new DataTable();
        public UltraDataBand() { Columns = new UltraDataColumnsCollection(Tabla); }
        /// <summary>
        /// AllowAdd is only stored here; in Infragistics it decides whether rows can be added to
        /// the band.
        /// </summary>
        public DefaultableBoolean AllowAdd { get; set; }
        public UltraDataColumnsCollection Columns { get; }
        public string Key { get { return Tabla.TableName; } set { Tabla.TableName = value; } }
    }

    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container.Add(this); }
        public UltraDataBand Band { get; } = new UltraDataBand();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
