using System;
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

        /// <summary>
        /// Opens the file with the desktop's viewer for its type: through the shell on Windows, and
        /// elsewhere through xdg-open, since Mono's shell would try to run the file itself.
        /// </summary>
        public static void MostrarArchivo(string extension, string ruta)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                // MONO_IOMAP maps a backslash only for file calls, so the opener gets the path as it is on disk.
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + ruta.Replace('\\', '/') + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
        }
    }
}
