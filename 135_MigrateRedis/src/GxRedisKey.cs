/*
 * Binds a single Redis key name to the generic key operations of the base type, so callers can
 * delete, dump, check, expire, rename, restore or read the type of that key without repeating its
 * name. Each method forwards Key unchanged to the base method of the same name.
 */
using System;
using System.Web;

namespace Migrate.Redis
{
	public class GxRedisKey : RedisBaseType
	{
        public string Key { get; set; }
        
        public GxRedisKey(RedisConnection connection, string key):
            base(connection)
        {
            this.Key = key;
        }
        
        public override bool RefreshConnection()
        {
            return base.RefreshConnection();
        }
        
        public bool Delete()
        {
            return Delete(this.Key);
        }

        public string Dump()
        {
            return Dump(this.Key);
        }

        public bool Exists()
        {
            return Exists(this.Key);
        }

        public bool Expire(int seconds)
        {
            return Expire(this.Key, seconds);
        }

        public void Rename(string newKey)
        {
            Rename(this.Key, newKey);
        }

        public void Restore(string value)
        {
            Restore(this.Key, value);
        }

        public string Type()
        {
            return Type(this.Key);
        }

	}
}
