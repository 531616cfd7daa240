/*
 * Three function values with no zero member, so default(FuncaoPDE) is unnamed.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum FuncaoPDE
    {
        Emissao = 1,
        Impressao = 2,
        /// <summary>
        /// Value 3 equals the sum of the other two members.
        /// </summary>
        EmissaoImpressao = 3
    }
}
