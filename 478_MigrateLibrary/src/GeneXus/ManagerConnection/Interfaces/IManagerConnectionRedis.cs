/*
 * Session-required WCF contract for string and hash key operations plus expiry. GetString reports
 * success through its bool and passes the value back in its out parameter, and Expire takes its
 * time in milisegundos.
 */
using System.ServiceModel;

namespace Migrate.Library.GeneXus.ManagerConnection.Interfaces
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IManagerConnectionRedis
    {
        [OperationContract]
        bool GetString(string key, out string result);
        [OperationContract]
        string GetHash(string key, string field);
        [OperationContract]
        bool Expire(string key, int milisegundos);
        [OperationContract]
        bool SetString(string key, string value);
        [OperationContract]
        bool SetHash(string key, string field, string value);
    }
}
