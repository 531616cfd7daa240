/*
 * Eight print format values; zero is the default unspecified format, and the rest run from one to
 * seven.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum FormatoImpressao
    {
        NaoEspecificado = 0,
        Rolo = 1,
        Folha = 2,
        Parceiro = 3,
        FolhaIngles = 4,
        Rolo110 = 5,
        FolhaA5 = 6,
        Rolo70 = 7
    }
}
