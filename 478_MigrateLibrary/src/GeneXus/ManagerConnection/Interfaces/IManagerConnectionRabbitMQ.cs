/*
 * Session-required WCF contract with two operations: one publishes a string to an exchange under a
 * routing key and returns bool, the other returns an int count for a routing key.
 */
using System.ServiceModel;

namespace Migrate.Library.GeneXus.ManagerConnection.Interfaces
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IManagerConnectionRabbitMQ
    {
        [OperationContract]
        bool BasicPublish(string exchange, string routingKey, string mensagem);
        [OperationContract]
        int Count(string routingKey);
    }
}
