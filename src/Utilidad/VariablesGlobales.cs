namespace Utilidad
{
    /// <summary>BaseEntities and ModoConexion together name the connection string in App.config.</summary>
    public static class VariablesGlobales
    {
        public static string BaseEntities = "Seguridad";
        public static string ModoConexion = "Local";
    }
}
