/*
 * Exposes one Redis hash, named by Key, through string-based calls. Key-level operations such as
 * Delete, Expire or Rename pass Key to the base type's methods of the same name. Field operations
 * call the Database member directly, each as a single hash command. Results that hold several
 * fields come back as a StringDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using StackExchange.Redis;

namespace Migrate.Redis
{
	public class GxRedisHash : RedisBaseType
        {
        public string Key { get; set; }
        
        public GxRedisHash(RedisConnection connection, string key):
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
        
        public void SetInteger(string field, long value)
        {
            Database.HashSet(Key, field, value);
        }

        public long GetInteger(string field)
        {
            return (long) Database.HashGet(Key, field);
        }

        /// <summary>
        /// Number of fields in the hash (HLEN).
        /// </summary>
        public long Length()
        {
            return Database.HashLength(this.Key);
        }

        public string Get(string field)
        {
            return (string)Database.HashGet(Key, field);
        }

        public StringDictionary GetAll()
        {
            return HashEntriesToDictionary(Database.HashGetAll(this.Key));
        }

        public StringDictionary GetMultiple(List<string> fields)
        {
            var dict = new Dictionary<string, string>();
            // HMGET returns one value per requested field, in request order, so result[i] pairs
            // with fields[i]. Fields absent from the hash are left out of the dictionary.
            // Repeating a name in fields makes dict.Add throw once both copies have values.
            var result = Database.HashGet(this.Key, StringsToValues(fields));
            var length = result.Length;
            // Guards the index pairing below.
            if (length != fields.Count)
                throw new InvalidOperationException(String.Format(
                    "O Redis retornou {0} valores no comando HMGet quando {1} eram esperados", length,
                    fields.Count));
            
            for(int i = 0; i < length; i++)
            {
                if (result[i].HasValue)
                    dict.Add(fields[i], result[i]);
            }
            return StringDictionary.FromDictionary(dict);
        }

        public bool Set(string field, string value)
        {
            // Returns true only when the field is newly created; overwriting an existing field
            // returns false.
            return Database.HashSet(this.Key, field, value);
        }

        public void SetMultiple(StringDictionary dict)
        {
            dict.Count();
            // All pairs go to Redis in one call, filled in the dictionary's enumeration order.
            var hashEntries = new HashEntry[dict.Count()];
            var i = 0;
            foreach(var iter in dict.Dictionary)
            {
                hashEntries[i] = new HashEntry(iter.Key, iter.Value);
                i++;
            }
            Database.HashSet(this.Key, hashEntries);
        }
        
        public bool DeleteField(string field)
        {
            return Database.HashDelete(this.Key, field);
        }

        public bool ExistsField(string field)
        {
            return Database.HashExists(this.Key, field);
        }

        public List<string> Keys()
        {
            return ValuesToStrings(Database.HashKeys(this.Key));
        }

        /// <summary>
        /// A missing field starts from 0 as in HINCRBY, so Incr on an absent field returns 1.
        /// </summary>
        public long Incr(string field)
        {
            return  Database.HashIncrement(this.Key, field);
        }

        public long IncrBy(string field, int count)
        {
            return Database.HashIncrement(this.Key, field, count);
        }

        /// <summary>
        /// The double overloads use HINCRBYFLOAT and return the new floating value.
        /// </summary>
        public double IncrBy(string field, double count)
        {
            return Database.HashIncrement(this.Key, field, count);
        }

        /// <summary>
        /// Decrements are increments by the negated amount, so DecrBy(field, 3) on 10 returns 7.
        /// </summary>
        public long Decr(string field)
        {
            return Database.HashDecrement(this.Key, field);
        }

        public long DecrBy(string field, int count)
        {
            return Database.HashDecrement(this.Key, field, count);
        }

        public double DecrBy(string field, double count)
        {
            return Database.HashDecrement(this.Key, field, count);
        }

        /// <summary>
        /// Redis hash field names are unique, so Add cannot meet a duplicate key here.
        /// </summary>
        private StringDictionary HashEntriesToDictionary(HashEntry[] hashEntries)
        {
            var length = hashEntries.Length;
            var dict = new Dictionary<string, string>(length);
            for (var i = 0; i < length; i++)
            {
                dict.Add(hashEntries[i].Name, hashEntries[i].Value);
            }
            return StringDictionary.FromDictionary(dict);
        }
	}
}
