using System;
using System.IO;

namespace Funcoes
{
    public static class Log
    {
        private const string ARQUIVO = "nfse.log";
        private static readonly object trava = new object();

        // Appends the line, with date and time, to the log file in the working folder.
        public static void WriteLine(string texto)
        {
            lock (trava)
            {
                File.AppendAllText(ARQUIVO, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + texto + Environment.NewLine);
            }
        }
    }
}
