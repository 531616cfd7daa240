/*
 * Session-required WCF contract with a single operation that takes an int pid and returns a bool.
 */
using System.ServiceModel;

namespace Migrate.Library.GeneXus.ManagerConnection.Interfaces
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IManagerConnectionServer
    {
        [OperationContract]
        bool AddPipe(int pid);
    }
}
