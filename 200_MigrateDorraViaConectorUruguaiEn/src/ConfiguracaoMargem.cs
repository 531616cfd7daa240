/*
 * Two margin choices, where zero, the enum default, selects the printer's own.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum ConfiguracaoMargem
    {
        PadraoImpressora = 0,
        MargemPersonalizada = 1
    }
}
