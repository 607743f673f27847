/*
 * Appends log text to a per-day file in a Registros folder under the given base path. Both Executa
 * overloads set the shared static fields, then create the folder, create the file and append, in
 * that order, since each step reads those fields. A string table goes to a .txt file, while a
 * plain string goes unchanged to a .err file.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace UniTransfer.Log
{
    public static class LogClass
    {
        private static string nomeArq, arquivoLog, dadosLog;

        public static void Executa(string caminhoExecutavel, string[,] LogDados)
        {
            // The short date format depends on the current culture, and slashes become hyphens so
            // the date forms one file name rather than nested folders.
            nomeArq = (System.DateTime.Now.ToShortDateString().Replace("/", "-") + ".txt");
            arquivoLog = ("Registros\\" + nomeArq);
            arquivoLog = Path.Combine(caminhoExecutavel, arquivoLog);
            dadosLog = ConverterArray(LogDados);
            VerificaPasta();
            VerificaArquivo();
            GravaArquivo();
        }

        public static void Executa(string caminhoExecutavel, string LogDados)
        {
            nomeArq = (System.DateTime.Now.ToShortDateString().Replace("/", "-") + ".err");
            arquivoLog = ("Registros\\" + nomeArq);
            arquivoLog = Path.Combine(caminhoExecutavel, arquivoLog);
            dadosLog = LogDados;
            VerificaPasta();
            VerificaArquivo();
            GravaArquivo();
        }

        private static void GravaArquivo()
        {
            // Appending keeps earlier text, so calls on the same day accumulate in one file.
            System.IO.TextWriter archive = System.IO.File.AppendText(arquivoLog);
            archive.Write(dadosLog);
            archive.Flush();
            archive.Close();
        }

        private static void VerificaPasta()
        {
            string PathDir = Path.GetDirectoryName(arquivoLog);
            if (!Directory.Exists(PathDir))
            {
                Directory.CreateDirectory(PathDir);
            }
        }

        private static void VerificaArquivo()
        {
            if (!File.Exists(arquivoLog))
            {
                File.CreateText(arquivoLog).Close();
            }
        }

        private static string ConverterArray(string[,] InfoConverter)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            int Con = 0;

            // A two-dimensional array is enumerated row by row, and a line break follows every
            // third element whatever the column count, so a 2x3 array yields two lines.
            foreach (var item in InfoConverter)
            {
                sb.Append(" " + item + " ");
                Con++;
                if (Con == 3)
                {
                    sb.Append(" \r\n ");
                    Con = 0;

                }
            }
            return sb.ToString();
        }
    }
}
