using Migrate.DorraVia.Conector.Uruguai.Common;
using System;
using System.IO;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Validacoes
{
    public static class ValidacaoEncabezado
    {
        /// <summary>
        /// Only XML files of the folder's own level are sent; any other file stays where it is.
        /// </summary>
        public static bool Validar(string arquivo, ConjuntoDiretorios diretorio)
        {
            return string.Equals(Path.GetExtension(arquivo), ".xml", StringComparison.OrdinalIgnoreCase)
                && string.Equals(Path.GetDirectoryName(Path.GetFullPath(arquivo)), Path.GetFullPath(diretorio.DiretorioEntrada).TrimEnd(Path.DirectorySeparatorChar), StringComparison.Ordinal);
        }
    }
}
