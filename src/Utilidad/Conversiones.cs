using System.Diagnostics;
using System.IO;

namespace Utilidad
{
    public static class Conversiones
    {
        public static byte[] ConvertFileToByte(string ruta)
        {
            return File.ReadAllBytes(ruta);
        }

        /// <summary>Opens the file with the desktop's viewer for its type.</summary>
        public static void MostrarArchivo(string extension, string ruta)
        {
            Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
        }
    }
}
