using System;
using System.IO;
using UniTransfer.Log;
using Xunit;

namespace UniTransfer.Tests
{
    public class LogTests : Tela
    {
        [Fact]
        public void ExecutaGravaUmaLinhaPorLinhaDaTabelaNoTxtEOTextoNoErr()
        {
            string dia = DateTime.Now.ToShortDateString().Replace("/", "-");

            LogClass.Executa(Trabalho, new string[2, 3] { { "d1", "h1", "um" }, { "d2", "h2", "dois" } });
            LogClass.Executa(Trabalho, new string[1, 3] { { "d3", "h3", "tres" } });
            LogClass.Executa(Trabalho, "falhou");

            string[] linhas = File.ReadAllText(Path.Combine(Trabalho, "Registros", dia + ".txt")).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Contains("d1  h1  um", linhas[0]);
            Assert.Contains("d2  h2  dois", linhas[1]);
            Assert.Contains("d3  h3  tres", linhas[2]);
            Assert.Equal("falhou", File.ReadAllText(Path.Combine(Trabalho, "Registros", dia + ".err")));
        }
    }
}
