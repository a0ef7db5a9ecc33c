using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MdlSeguridad.Tests
{
    /// <summary>Drives the screens as a user would: the main window's menu, the toolbar, the message boxes.</summary>
    static class Ayudante
    {
        static string Cadena => ConfigurationManager.ConnectionStrings["SeguridadLocal"].ConnectionString;

        /// <summary>Leaves the database with only this module's own rows.</summary>
        public static void ReiniciarBase()
        {
            Ejecutar(@"DROP TRIGGER IF EXISTS fallo_al_borrar; DELETE FROM SEGURI_GRUPO; DELETE FROM SEGURI_USUARIO; DELETE FROM SEGURI_USUXGRUPO;
                DELETE FROM SEGURI_EMPRESA; DELETE FROM SEGURI_METODOTRABAJO; DELETE FROM SEGURI_PANTXGRUPO;
                DELETE FROM SEGURI_APROB_MODXGRUPO; DELETE FROM SOL_SEGURI_AUTORIZACIONES;
                DELETE FROM SEGURI_MODULO WHERE seguri_codigo <> 1;");
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        public static void Ejecutar(string sql, params object[] valores)
        {
            using (var cn = new MySqlConnection(Cadena))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object Escalar(string sql, params object[] valores)
        {
            using (var cn = new MySqlConnection(Cadena))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Opens a screen from the main window's menu, as the program joins it.</summary>
        public static T Abrir<T>(string menu, string opcion) where T : Form
        {
            var principal = new FrmPrincipal();
            principal.Show();
            var item = principal.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == menu)
                .DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == opcion);
            item.PerformClick();
            Application.DoEvents();
            return principal.MdiChildren.OfType<T>().Last();
        }

        public static void Herramienta(Form pantalla, string herramienta)
        {
            var barra = (ToolStrip)pantalla.Controls.Find("_frm_Base_Toolbars_Dock_Area_Bottom", true)[0].Controls[0];
            barra.Items.Cast<ToolStripItem>().Single(i => i.Text == herramienta).PerformClick();
            Application.DoEvents();
        }

        public static T Control<T>(Form pantalla, string nombre) where T : Control
        {
            return (T)pantalla.Controls.Find(nombre, true).Single();
        }

        /// <summary>Types a value into a grid cell as the user would; false when the grid refuses the edit.</summary>
        public static bool Escribir(Control grid, int fila, int columna, object valor)
        {
            var vista = (DataGridView)grid.Controls[0];
            vista.CurrentCell = vista.Rows[fila].Cells[columna];
            if (!vista.BeginEdit(true)) return false;
            if (vista.EditingControl != null) vista.EditingControl.Text = valor.ToString();
            else
            {
                ((IDataGridViewEditingCell)vista.CurrentCell).EditingCellFormattedValue = valor;
                vista.NotifyCurrentCellDirty(true);
            }
            vista.EndEdit();
            Application.DoEvents();
            return true;
        }

        /// <summary>Selects grid rows as the user would with the row selectors.</summary>
        public static void Seleccionar(Control grid, params int[] filas)
        {
            var vista = (DataGridView)grid.Controls[0];
            vista.ClearSelection();
            foreach (int f in filas) vista.Rows[f].Selected = true;
        }

        /// <summary>Presses the Delete key on the grid.</summary>
        public static void Suprimir(Control grid)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid.Controls[0], new object[] { new KeyEventArgs(Keys.Delete) });
            Application.DoEvents();
        }

        /// <summary>
        /// Deletes a row with the Delete key while deletes on the table fail, as a database error
        /// would, then another row once they work again; returns the status the failed one left.
        /// </summary>
        public static string BorrarTrasUnBorradoFallido(Control grid, string tabla, int fallida, int borrada)
        {
            Ejecutar("CREATE TRIGGER fallo_al_borrar BEFORE DELETE ON " + tabla + " FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Base no disponible'");
            Seleccionar(grid, fallida);
            Responder(() => Suprimir(grid), DialogResult.Yes);
            var estado = Estado(grid.FindForm());
            Ejecutar("DROP TRIGGER fallo_al_borrar");
            Seleccionar(grid, borrada);
            Responder(() => Suprimir(grid), DialogResult.Yes);
            return estado;
        }

        /// <summary>Double-clicks a row of the open search window; returns the codes it listed.</summary>
        public static string[] ElegirEnBusqueda(int fila)
        {
            Application.DoEvents();
            var busqueda = Application.OpenForms.OfType<Common_UI.Busqueda.SegurosBusqueda>().Last();
            var vista = (DataGridView)busqueda.sp_bus.Controls[0];
            var codigos = vista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
            vista.CurrentCell = vista.Rows[fila].Cells[0];
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(vista, new object[] { EventArgs.Empty });
            Application.DoEvents();
            return codigos;
        }

        static IEnumerable<Control> Todos(Control padre)
        {
            foreach (Control hijo in padre.Controls)
            {
                yield return hijo;
                foreach (var nieto in Todos(hijo)) yield return nieto;
            }
        }

        public static string Estado(Form pantalla) => Control<Control>(pantalla, "stb_mensages").Text;

        /// <summary>
        /// Runs the action and answers each message box or dialog it opens with the given answers,
        /// in order (the last one repeats): a DialogResult, for a file dialog the path to open, or
        /// what the user does on a dialog of the program's own.
        /// Returns the texts the boxes showed.
        /// </summary>
        public static List<string> Responder(Action accion, params object[] respuestas)
        {
            var textos = new List<string>();
            var abiertas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (abiertas.Contains(f) || !f.Modal) continue;
                    abiertas.Add(f);
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    textos.Add(campo != null ? (string)campo.GetValue(f) : f.Text);
                    var respuesta = respuestas[Math.Min(textos.Count - 1, respuestas.Length - 1)];
                    if (respuesta is Action<Form>)
                        f.BeginInvoke((Action)(() => ((Action<Form>)respuesta)(f)));
                    else if (respuesta is string)
                    {
                        foreach (var nombre in Todos(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList))
                            nombre.Text = (string)respuesta;
                        Todos(f).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    }
                    else f.DialogResult = (DialogResult)respuesta;
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
            return textos;
        }
    }
}
