/*
 * Keeps approval records in memory and writes them with parameterized INSERT statements over one
 * MySQL connection. Callers add items to the SOL_SEGURI_AUTORIZACIONES list, and SaveChanges
 * inserts them in list order, adds up the affected-row counts and empties the list. The inserts
 * share no transaction. If one throws, the rows already written stay in the table, Clear is
 * skipped, and every item stays queued.
 */
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>
    /// The approvals store: Add queues an entity, SaveChanges inserts the queued rows into
    /// SOL_SEGURI_AUTORIZACIONES and returns how many it wrote.
    /// </summary>
    public class scEntities
    {
        private readonly string _cadenaConexion;

        /// <summary>nombreConexion names a connection string in App.config.</summary>
        public scEntities(string nombreConexion)
        {
            // When the name is not in App.config, the indexer returns null and reading
            // ConnectionString throws here.
            _cadenaConexion = ConfigurationManager.ConnectionStrings[nombreConexion].ConnectionString;
        }

        public List<SOL_SEGURI_AUTORIZACIONES> SOL_SEGURI_AUTORIZACIONES { get; } = new List<SOL_SEGURI_AUTORIZACIONES>();

        public int SaveChanges()
        {
            int escritos = 0;
            using (var cn = new MySqlConnection(_cadenaConexion))
            {
                cn.Open();
                foreach (var item in SOL_SEGURI_AUTORIZACIONES)
                    using (var cmd = new MySqlCommand("INSERT INTO SOL_SEGURI_AUTORIZACIONES (seguri_comentarios, seguri_fecAprobacion, seguri_grupo, seguri_usuarioSolicita, seguri_usuarioAprueba) VALUES (@comentarios, @fecha, @grupo, @solicita, @aprueba)", cn))
                    {
                        cmd.Parameters.AddWithValue("@comentarios", item.seguri_comentarios);
                        cmd.Parameters.AddWithValue("@fecha", item.seguri_fecAprobacion);
                        cmd.Parameters.AddWithValue("@grupo", item.seguri_grupo);
                        cmd.Parameters.AddWithValue("@solicita", item.seguri_usuarioSolicita);
                        cmd.Parameters.AddWithValue("@aprueba", item.seguri_usuarioAprueba);
                        // Example: three queued items that each insert one row return 3.
                        escritos += cmd.ExecuteNonQuery();
                    }
            }
            // Cleared only after every insert has succeeded, so a second SaveChanges call does not
            // write the same items again.
            SOL_SEGURI_AUTORIZACIONES.Clear();
            return escritos;
        }
    }

    public class SOL_SEGURI_AUTORIZACIONES
    {
        public string seguri_comentarios { get; set; }
        public System.DateTime seguri_fecAprobacion { get; set; }
        public string seguri_grupo { get; set; }
        public string seguri_usuarioSolicita { get; set; }
        public string seguri_usuarioAprueba { get; set; }
    }
}
