/*
 * One-way callback: the service pushes text without waiting for a reply.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Interprocess
{
    using System.ServiceModel;
    public interface IGerenciadorCallback
    {
        [OperationContract(IsOneWay = true)]
        void OnMessageReceive(string s);
    }
}
