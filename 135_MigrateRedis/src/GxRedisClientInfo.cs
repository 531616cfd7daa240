/*
 * Copies a StackExchange.Redis ClientInfo, one entry of a CLIENT LIST reply, into a plain class
 * whose members are only strings and numbers.
 */
using System;
using StackExchange.Redis;

namespace Migrate.Redis
{
    public class GxRedisClientInfo
    {
        public string Address { get; set; }
		public int AgeSeconds { get; set; }
		public int ClientType { get; set; }
		public int Database { get; set; }
		public long Flags { get; set; }
		public string FlagsRaw { get; set; }
		public string Host { get; set; }
		public long Id { get; set; }
		public int IdleSeconds { get; set; }
		public string LastCommand { get; set; }
		public string Name { get; set; }
		public int PatternSubscriptionCount { get; set; }
		public int Port { get; set; }
		public string Raw { get; set; }
		public int SubscriptionCount { get; set; }
		public int TransactionCommandLength { get; set; }
        
        /// <summary>
        /// The endpoint Address becomes its string form, the ClientType enum becomes an int and the
        /// Flags enum becomes a long. The other properties are copied as they are. The values are
        /// taken once, so a later change to either object does not reach the other.
        /// </summary>
        public static explicit operator GxRedisClientInfo(ClientInfo c)
        {
            return new GxRedisClientInfo()
            {
                Address = c.Address.ToString(),
                AgeSeconds = c.AgeSeconds,
                ClientType = (int) c.ClientType,
                Database = c.Database,
                Flags = (long) c.Flags,
                FlagsRaw = c.FlagsRaw,
                Host = c.Host,
                Id = c.Id,
                IdleSeconds = c.IdleSeconds,
                LastCommand = c.LastCommand,
                Name = c.Name,
                PatternSubscriptionCount = c.PatternSubscriptionCount,
                Port = c.Port,
                Raw = c.Raw,
                SubscriptionCount = c.SubscriptionCount,
                TransactionCommandLength = c.TransactionCommandLength
            };
        }
    }
}
