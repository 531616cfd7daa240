/*
 * Five status codes from two to six with no zero member.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    public enum StatusUruguai
    {
        Gerado = 2,
        Rejeitado = 3,
        Autorizado = 5,
        /// <summary>
        /// Declared after Autorizado but numerically lower, so sort by value.
        /// </summary>
        Enviado = 4,
        Anulado = 6
    }
}
