/*
 * Adds no members to the inherited web service configuration table type.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public class ConfigWebservice : BaseConfigWebservice
    {
    }
}
