/*
 * Checks that LogClass.Executa appends one line per table row to the day's .txt file in the given
 * folder, with fields separated by two spaces, and writes a plain string to the .err file.
 */
using System;
using UniTransfer.Log;
using Xunit;

namespace UniTransfer.Tests
{
    public class LogTests : Tela
    {
        [Fact]
        public void ExecutaGravaUmaLinhaPorLinhaDaTabelaNoTxtEOTextoNoErr()
        {
            LogClass.Executa(Trabalho, new string[2, 3] { { "d1", "h1", "um" }, { "d2", "h2", "dois" } });
            LogClass.Executa(Trabalho, new string[1, 3] { { "d3", "h3", "tres" } });
            LogClass.Executa(Trabalho, "falhou");

            string[] linhas = Registro(".txt", Trabalho).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Contains("d1  h1  um", linhas[0]);
            Assert.Contains("d2  h2  dois", linhas[1]);
            Assert.Contains("d3  h3  tres", linhas[2]);
            Assert.Equal("falhou", Registro(".err", Trabalho));
        }
    }
}
