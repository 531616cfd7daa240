namespace Migrate.DorraVia.Conector.Uruguai.SQLite
{
    /// <summary>
    /// Marks the classes in Tabelas that are mapped to SQLite tables.
    /// </summary>
    public interface ITabela
    {
    }
}
