namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces
{
    /// <summary>
    /// Print settings of one printer (implemented by ConfigImpressao).
    /// </summary>
    public interface IConfiguracoesImpressao
    {
    }

    /// <summary>
    /// Paper kind that a FormatoImpressao prints on: a roll or a sheet.
    /// </summary>
    public enum TipoImpressao
    {
        A4 = 0,
        Rolo = 1
    }
}
