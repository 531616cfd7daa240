using Migrate.DorraVia.Conector.Uruguai.Common;
using System;
using System.IO;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Validacoes
{
    public static class ValidacaoEncabezado
    {
        /// <summary>
        /// Only XML files are sent (the caller lists the folder's own level); any other file stays where it is.
        /// </summary>
        public static bool Validar(string arquivo, ConjuntoDiretorios diretorio)
        {
            return string.Equals(Path.GetExtension(arquivo), ".xml", StringComparison.OrdinalIgnoreCase);
        }
    }
}
