/*
 * Four sending states numbered zero to three; zero is Pendente.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    public enum StatusEvio
    {
        Pendente = 0,
        Processando = 1,
        Erro = 2,
        Concluido = 3
    }
}
