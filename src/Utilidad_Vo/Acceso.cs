namespace Utilidad_Vo
{
    /// <summary>Who is working and where: the user, the company and its work method.</summary>
    public class Acceso
    {
        public string Usuario { get; set; }
        public string Empresa { get; set; }
        public string Metodo { get; set; }
    }
}
