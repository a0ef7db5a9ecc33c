using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace MdlSeguridad
{
    /// <summary>
    /// The data layer behind the forms' delegates: each call runs a stored procedure with the
    /// values as parameters, against the connection string that VariablesGlobales names.
    /// </summary>
    public class AccesoDatos
    {
        private readonly string _cadenaConexion;

        public AccesoDatos()
        {
            _cadenaConexion = ConfigurationManager.ConnectionStrings[Utilidad.VariablesGlobales.BaseEntities + Utilidad.VariablesGlobales.ModoConexion].ConnectionString;
        }

        /// <summary>Runs the procedure with the values; every result set is one table.</summary>
        public DataSet Traer_Filtrado(string procedimiento, params object[] parametros)
        {
            var resultado = new DataSet();
            using (var cn = new MySqlConnection(_cadenaConexion))
            {
                cn.Open();
                Ejecutar(cn, null, procedimiento, parametros ?? new object[0], resultado);
            }
            return resultado;
        }

        /// <summary>For each table, runs the procedure its TableName names once per row; the result sets come back.</summary>
        public DataSet Transaction(DataSet ds)
        {
            return EnTransaccion(ds.Tables.Cast<DataTable>().Select(t => Tuple.Create(t.TableName, t)));
        }

        /// <summary>Runs the procedure once per row of the first table, deleted rows left out, in one transaction.</summary>
        public void gu_mo_eli_proc(string procedimiento, DataSet ds)
        {
            EnTransaccion(new[] { Tuple.Create(procedimiento, ds.Tables[0]) });
        }

        /// <summary>Runs each procedure once per row of its table, deleted rows left out, in one transaction.</summary>
        private DataSet EnTransaccion(IEnumerable<Tuple<string, DataTable>> trabajos)
        {
            var resultado = new DataSet();
            using (var cn = new MySqlConnection(_cadenaConexion))
            {
                cn.Open();
                using (var tx = cn.BeginTransaction())
                {
                    foreach (var trabajo in trabajos)
                        foreach (DataRow fila in trabajo.Item2.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted))
                            Ejecutar(cn, tx, trabajo.Item1, fila.ItemArray, resultado);
                    tx.Commit();
                }
            }
            return resultado;
        }

        private static void Ejecutar(MySqlConnection cn, MySqlTransaction tx, string procedimiento, object[] valores, DataSet resultado)
        {
            var nombres = valores.Select((v, i) => "@p" + i).ToArray();
            using (var cmd = new MySqlCommand("CALL " + procedimiento + "(" + string.Join(", ", nombres) + ")", cn, tx))
            {
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue(nombres[i], valores[i]);
                var parcial = new DataSet();
                new MySqlDataAdapter(cmd).Fill(parcial);
                foreach (var tabla in parcial.Tables.Cast<DataTable>().ToList())
                {
                    parcial.Tables.Remove(tabla);
                    tabla.TableName = "Table" + (resultado.Tables.Count == 0 ? "" : resultado.Tables.Count.ToString());
                    resultado.Tables.Add(tabla);
                }
            }
        }
    }
}
