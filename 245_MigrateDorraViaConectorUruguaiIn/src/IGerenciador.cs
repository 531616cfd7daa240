/*
 * WCF duplex contract that lets a client, within one session, switch logging and automatic
 * synchronization on or off and change two timeouts, while receiving messages back through
 * IGerenciadorCallback.
 */
using System.ServiceModel;
namespace Migrate.DorraVia.Conector.Uruguai.Interprocess
{
    /// <summary>
    /// Required sessions reject bindings that cannot hold one, and the callback channel belongs to
    /// that session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IGerenciadorCallback))]
    public interface IGerenciador
    {
        [OperationContract]
        void Register();

        [OperationContract]
        void Unregister();

        [OperationContract]
        void DesativarLog();

        [OperationContract]
        void AtivarLog();

        [OperationContract]
        void AtivarSincronizacaoAutomatica();

        [OperationContract]
        void DesativarSincronizacaoAutomatica();

        [OperationContract]
        void TrocaSegundosTimeoutImpressaoDistribuida(int timeout);

        [OperationContract]
        void TrocaMinutosTimeoutSincronizacao(int timeout);
    }
}
