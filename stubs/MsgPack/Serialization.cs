// Stand-in for MsgPack.Cli's SerializationContext and MessagePackSerializer<T> (MsgPack.Cli is not
// served): only the members Migrate.Redis calls, handing on to the MessagePack package (contractless).
using MessagePack;
using MessagePack.Resolvers;

namespace MsgPack.Serialization
{
    public class SerializationContext
    {
        public static SerializationContext Default { get; } = new SerializationContext();

        public MessagePackSerializer<T> GetSerializer<T>()
        {
            return new MessagePackSerializer<T>();
        }
    }

    public class MessagePackSerializer<T>
    {
        static readonly MessagePackSerializerOptions Options = ContractlessStandardResolver.Options;

        public byte[] PackSingleObject(T objectTree)
        {
            return MessagePackSerializer.Serialize(objectTree, Options);
        }

        public T UnpackSingleObject(byte[] buffer)
        {
            return MessagePackSerializer.Deserialize<T>(buffer, Options);
        }
    }
}
