/*
 * Two status values with no zero member, so default is unnamed.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public enum UruguayStatus
    {
        Liberado = 1,
        /// <summary>
        /// Takes the implicit value 2, following Liberado = 1.
        /// </summary>
        Bloqueado
    }
}
