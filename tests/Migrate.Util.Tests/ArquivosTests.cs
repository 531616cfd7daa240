/*
 * Covers the small file and process helpers: reading an XML file, appending to the trace log,
 * running a shell command and validating XML against an XSD. Each helper reports failure through a
 * returned message, a Success flag or ErrorCode rather than by throwing, and the tests check those
 * results.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace Migrate.Util.Tests
{
    public class ArquivosTests
    {
        [Fact]
        public void XmlFileReader_LeArquivo_EFalhaSemArquivo()
        {
            string arquivo = Path.GetTempFileName();
            File.WriteAllText(arquivo, "<nota><valor>1</valor></nota>");
            XmlFileReader reader = new XmlFileReader();

            Assert.Equal("<nota><valor>1</valor></nota>", reader.GetXMLPlainText(arquivo));
            Assert.True(reader.Success);

            File.Delete(arquivo);
            // Once the file is deleted, the reader returns a message that names the file and
            // clears Success.
            Assert.Contains(Path.GetFileName(arquivo), reader.GetXMLPlainText(arquivo));
            Assert.False(reader.Success);
        }

        [Fact]
        public void TraceLog_AcrescentaLinhaComUsuario()
        {
            // The log goes to the current directory, with the user name in its file name.
            string log = "TRACE_LOG_" + Environment.UserName + ".txt";
            bool existia = File.Exists(log);
            string texto = "teste " + Guid.NewGuid();

            new TraceLog().GravaLog(texto);

            string[] linhas = File.ReadAllLines(log);
            Assert.EndsWith("] [" + Environment.UserName + "] " + texto, linhas[linhas.Length - 1]);
            // The log is removed only if this test created it, so an existing log is left in
            // place.
            if (!existia)
                File.Delete(log);
        }

        [Fact]
        public void ShellProgram_ExecutaOPrograma()
        {
            string saida = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            ShellProgram programa = new ShellProgram("/bin/sh", "-c \"echo ok >> " + saida + "\"");
            // Executar returns before the command finishes. The test expects two "ok" lines from
            // one call and waits up to 100 × 100 ms for both to appear.
            Assert.True(programa.Executar());

            for (int i = 0; i < 100 && (!File.Exists(saida) || File.ReadAllLines(saida).Length < 2); i++)
                Thread.Sleep(100);
            Assert.Equal(new[] { "ok", "ok" }, File.ReadAllLines(saida));
            File.Delete(saida);
        }

        [Fact]
        public void Schema_ValidaContraOXsd()
        {
            string xsd = Path.GetTempFileName();
            File.WriteAllText(xsd, "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"nota\"><xs:complexType><xs:sequence>"
                + "<xs:element name=\"valor\" type=\"xs:decimal\"/></xs:sequence></xs:complexType></xs:element></xs:schema>");

            // A null result means the document is valid. The first argument may be empty or null.
            Assert.Null(new Schema("", xsd, "<nota><valor>1.5</valor></nota>").Validar());

            Schema invalido = new Schema(null, xsd, "<nota><valor>abc</valor></nota>");
            Assert.StartsWith("Falha na validação do schema", invalido.Validar());
            Assert.Equal(401, invalido.ErrorCode);
            File.Delete(xsd);
        }
    }
}
