/*
 * Exposes one Redis hash of binary values, named by Key, to callers that pass and receive text.
 * The single-field Get and the Set methods translate between Base64 strings and raw bytes.
 * Key-level operations forward Key to the base type.
 */
using System;
using System.Collections.Generic;
using StackExchange.Redis;

namespace Migrate.Redis
{
	public class GxRedisHashBinary : RedisBaseType
	{
        public string Key { get; set; }
        
        public GxRedisHashBinary(RedisConnection connection, string key):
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
        
        public string Get(string field)
        {
            var hashValue = Database.HashGet(this.Key, field);

            // A missing field gives an empty string rather than null. For example, stored bytes
            // 0x01 0x02 come back as "AQI=".
            return hashValue.HasValue
                ? Convert.ToBase64String(hashValue)
                : string.Empty;
        }

        public StringDictionary GetAll()
        {
            var dict = new Dictionary<string, string>();
            var result = Database.HashGetAll(this.Key);
            for (int i = 0, length = result.Length; i < length; i++)
            {
                var r = result[i];
                // Unlike Get, values here go through RedisValue's implicit string conversion, with
                // no Base64 step; the same holds in GetMultiple.
                dict.Add(r.Name, r.Value);
            }
            return StringDictionary.FromDictionary(dict);
        }

        public StringDictionary GetMultiple(List<string> fields)
        {
            var dict = new Dictionary<string, string>();
            var result = Database.HashGet(this.Key, StringsToValues(fields));
            var length = result.Length;
            // HMGET returns values in request order, so result[i] belongs to fields[i]. Absent
            // fields are left out of the dictionary.
            if (length != fields.Count)
                throw new InvalidOperationException(String.Format(
                    "O Redis retornou {0} valores no comando HMGet quando {1} eram esperados", length,
                    fields.Count));
            
            for (int i = 0; i < length; i++)
            {
                if (result[i].HasValue)
                    dict.Add(fields[i], result[i]);
            }
            return StringDictionary.FromDictionary(dict);
        }

        public bool Set(string field, string value)
        {
            // value must be valid Base64, or Convert.FromBase64String throws FormatException
            // before Redis is called. Returns true only for a new field.
            return Database.HashSet(this.Key, field, Convert.FromBase64String(value));
        }

        public void SetMultiple(StringDictionary dict)
        {
            dict.Count();
            var hashEntries = new HashEntry[dict.Count()];
            var i = 0;
            foreach (var iter in dict.Dictionary)
            {
                // Every value is decoded before the single HashSet call, so one invalid Base64
                // string aborts the whole write.
                hashEntries[i] = new HashEntry(iter.Key, Convert.FromBase64String(iter.Value));
                i++;
            }
            Database.HashSet(this.Key, hashEntries);
        }
	}
}
