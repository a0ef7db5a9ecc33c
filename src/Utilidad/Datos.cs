using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad
{
    public static class Datos
    {
        /// <summary>Adds a row from values by position; fewer values than columns leave the rest empty.</summary>
        public static void InsertarDataRow(DataSet ds, int tabla, object[] valores)
        {
            DataRow dr = ds.Tables[tabla].NewRow();
            for (int i = 0; i < valores.Length; i++)
                dr[i] = valores[i] ?? DBNull.Value;
            ds.Tables[tabla].Rows.Add(dr);
        }

        /// <summary>
        /// Every listed column of every row of the band must hold a value; otherwise a message
        /// names the first empty one and the result is false.
        /// </summary>
        public static bool ValidarUltraGrid(UltraGrid grid, int banda, int[] columnas)
        {
            grid.UpdateData();
            foreach (UltraGridRow fila in grid.DisplayLayout.Bands[banda].Layout.Rows)
                foreach (int columna in columnas)
                {
                    object valor = fila.Cells[columna].Value;
                    if (valor == null || valor == DBNull.Value || valor.ToString().Trim() == "")
                    {
                        MessageBox.Show("Ingrese " + grid.DisplayLayout.Bands[banda].Columns[columna].Header.Caption + " en la fila " + (fila.Index + 1),
                            "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            return true;
        }

        /// <summary>Locks or unlocks one column for editing.</summary>
        public static void BloquearColUltraWinGrid(UltraGrid grid, int banda, int columna, bool bloquear)
        {
            grid.DisplayLayout.Bands[banda].Columns[columna].CellActivation = bloquear ? Activation.NoEdit : Activation.AllowEdit;
        }

        /// <summary>Locks or unlocks the rows the band holds now; a row added afterwards stays editable.</summary>
        public static void BloquearUltraWinGrid(UltraGrid grid, int banda, bool bloquear)
        {
            foreach (UltraGridRow fila in grid.DisplayLayout.Bands[banda].Layout.Rows)
                fila.Activation = bloquear ? Activation.NoEdit : Activation.AllowEdit;
        }

        /// <summary>The chosen path; empty when the dialog is cancelled.</summary>
        public static string MostrarOpenFileDialog(string extension, string titulo, string filtro)
        {
            using (var dlg = new OpenFileDialog { DefaultExt = extension, Title = titulo, Filter = filtro })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : string.Empty;
        }
    }
}
