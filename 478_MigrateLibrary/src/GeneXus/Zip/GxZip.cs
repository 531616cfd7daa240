/*
 * Forwards zipping, GZip and other text compression to one ZipUnzip instance, with GxCompactFiles
 * carrying a file name and Base64 content into Compactar. ErrorDescription reads and writes the
 * wrapped instance's field.
 */
using Migrate.Library.Zip;
namespace Migrate.Library.GeneXus.Zip
{
    public class GxCompactFiles
    {
        public string FileName { get; set; }
        public string Base64 { get; set; }
    }

    public class GxZipUnzip : WrapperGx<ZipUnzip>
    {
        public string ErrorDescription
        {
            get { return Base.ErrorDescription; }
            set { Base.ErrorDescription = value; }
        }

        public bool CompactarDiretorio(string diretorio, string nomeZip) => Base.CompactarDiretorio(diretorio, nomeZip);

        public bool Compactar(System.Collections.Generic.List<GxCompactFiles> arquivos, string nomeZip) 
        {
            System.Collections.Generic.List<CompactFiles> cFiles = new System.Collections.Generic.List<CompactFiles>();
            // Copies each GxCompactFiles into the library's CompactFiles, keeping order and
            // duplicates; a null list throws before anything is compressed.
            arquivos.ForEach(x => cFiles.Add(new CompactFiles { Base64 = x.Base64, FileName = x.FileName}));

            return Base.Compactar(cFiles, nomeZip);
        }

        /// <summary>
        /// The Dorravia and plain GZip variants are separate calls, so decompress with the pair that
        /// compressed.
        /// </summary>
        public string CompactarGZipDorravia(string texto) => Base.CompactarGZipDorravia(texto);

        public string DescompactarGZipDorravia(string texto) => Base.DescompactarGZipDorravia(texto);

        public string CompactarGZip(string texto) => Base.CompactarGZip(texto);

        public string DescompactarGZip(string texto) => Base.DescompactarGZip(texto);

        /// <summary>
        /// CompactarPadrao and DescompactarPadrao form their own pair, like the GZip variants
        /// above.
        /// </summary>
        public string CompactarPadrao(string texto) => Base.CompactarPadrao(texto);

        public string DescompactarPadrao(string texto) => Base.DescompactarPadrao(texto);

    }
}
