namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Enums
{
    /// <summary>
    /// When a branch's documents are printed (Filial.DorraviaTipoImpressao, the server's EmpImpTipo:
    /// 0 no printing, 1 at emission, 2 scheduled, 3 distributed).
    /// </summary>
    public enum TipoImpressao
    {
        SempreImprimir = 1,
        ManterCompatibilidadeERP = 2,
        SincronizarNoLocal = 3
    }
}
