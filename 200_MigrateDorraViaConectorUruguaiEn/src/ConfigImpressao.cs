/*
 * Adds no members to the inherited print configuration table type.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class ConfigImpressao : BaseConfigImpressao
    {
    }
}
