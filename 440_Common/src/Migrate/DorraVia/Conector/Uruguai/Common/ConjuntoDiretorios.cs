/*
 * Bundles an input directory, an output directory and an optional file directory, all fixed at
 * construction because the setters are private.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public class ConjuntoDiretorios
    {
        public string DiretorioEntrada { get; private set; }
        public string DiretorioSaida { get; private set; }
        public string DiretorioArquivo { get; private set; }

        /// <summary>
        /// Leaves DiretorioArquivo null; use the three-argument overload when a file directory is
        /// needed.
        /// </summary>
        public ConjuntoDiretorios(string dirEntrada, string dirSaida)
        {
            DiretorioEntrada = dirEntrada;
            DiretorioSaida = dirSaida;
        }

        public ConjuntoDiretorios(string dirEntrada, string dirSaida, string diretorioArquivos) : this(dirEntrada, dirSaida)
        {
            DiretorioArquivo = diretorioArquivos;
        }
    }
}
