/*
 * Wraps one Redis set key, held in Key, so callers can run set commands without repeating it.
 * Key-level commands pass Key to the inherited overloads of the same name. Set commands call the
 * inherited Database directly and turn the results into string lists with inherited helpers. The
 * multi-key operations append Key to the caller's list before combining, so that list is changed
 * and Key becomes its last entry.
 */
using System.Collections.Generic;
using System.Linq;
using StackExchange.Redis;

namespace Migrate.Redis
{
    public class GxRedisUnsortedSet : RedisBaseType
    {
        public string Key { get; set; }

        /// <summary>
        /// Key is stored as given, without any check, and every command reads it at call time, so
        /// assigning Key later points the object at another set.
        /// </summary>
        public GxRedisUnsortedSet(RedisConnection connection, string key) 
            : base(connection)
        {
            this.Key = key;
        }

        public override bool RefreshConnection()
        {
            return base.RefreshConnection();
        }

        #region GENERAL REDIS KEY COMMANDS

        public bool Delete()
        {
            return this.Delete(Key);
        }

        public string Dump()
        {
            return this.Dump(Key);
        }

        public bool Exists()
        {
            return this.Exists(Key);
        }

        public bool Expire(int seconds)
        {
            return this.Expire(Key, seconds);
        }

        public void Rename(string newKey)
        {
            this.Rename(Key, newKey);
        }

        public void Restore(string value)
        {
            this.Restore(Key, value);
        }

        public string Type()
        {
            return this.Type(Key);
        }

        #endregion

        #region REDIS UNSORTED SET COMMANDS

        /// <summary>
        /// Follows SADD: returns true only when the value was not already a member.
        /// </summary>
        public bool Add(string value)
        {
            return this.Database.SetAdd(Key, value);
        }

        public long Length()
        {
            return this.Database.SetLength(Key);
        }

        /// <summary>
        /// Returns the members of this set that are not in key; for this {a,b,c} and key {b}, the
        /// result is [a, c].
        /// </summary>
        public List<string> Difference(string key)
        {
            return this.ValuesToStrings(this.Database.SetCombine(SetOperation.Difference, Key, key));
        }

        /// <summary>
        /// A difference subtracts every later key from the first, and Key goes last, so keys [k1,
        /// k2] yield the members of k1 found in neither k2 nor Key.
        /// </summary>
        public List<string> DifferenceMultiple(List<string> keys)
        {
            keys.Add(this.Key);
            return this.ValuesToStrings(this.Database.SetCombine(SetOperation.Difference, StringsToKeys(keys)));
        }

        /// <summary>
        /// Writes Key minus sourceKey into destinationKey, replacing its contents, and returns the
        /// stored set's size.
        /// </summary>
        public long DifferenceStore(string destinationKey, string sourceKey)
        {
            return this.Database.SetCombineAndStore(SetOperation.Difference, destinationKey, Key, sourceKey);
        }

        /// <summary>
        /// Same key order as DifferenceMultiple: the first entry of sourceKeys is the set the
        /// others are subtracted from.
        /// </summary>
        public long DifferenceMultipleStore(string destinationKey, List<string> sourceKeys)
        {
            sourceKeys.Add(this.Key);
            return this.Database.SetCombineAndStore(SetOperation.Difference, destinationKey, StringsToKeys(sourceKeys));
        }

        public List<string> Intersect(string key)
        {
            return this.ValuesToStrings(this.Database.SetCombine(SetOperation.Intersect, Key, key));
        }

        public List<string> IntersectMultiple(List<string> keys)
        {
            keys.Add(this.Key);
            return this.ValuesToStrings(this.Database.SetCombine(SetOperation.Intersect, StringsToKeys(keys)));
        }

        public long IntersectStore(string destinationKey, string sourceKey)
        {
            return this.Database.SetCombineAndStore(SetOperation.Intersect, destinationKey, Key, sourceKey);
        }

        public long IntersectMultipleStore(string destinationKey, List<string> sourceKeys)
        {
            sourceKeys.Add(this.Key);
            return this.Database.SetCombineAndStore(SetOperation.Intersect, destinationKey, StringsToKeys(sourceKeys));
        }

        public bool Contains(string member)
        {
            return this.Database.SetContains(Key, member);
        }

        public List<string> Members()
        {
            return this.ValuesToStrings(this.Database.SetMembers(Key));
        }

        /// <summary>
        /// Returns false when value is not a member of this set; in that case nothing moves.
        /// </summary>
        public bool Move(string toKey, string value)
        {
            return this.Database.SetMove(Key, toKey, value);
        }

        /// <summary>
        /// Removes and returns one arbitrary member; an empty or missing set gives a nil reply.
        /// </summary>
        public string Pop()
        {
            return this.Database.SetPop(Key);
        }

        public string RandMember()
        {
            return this.Database.SetRandomMember(Key);
        }

        public bool Remove(string value)
        {
            return this.Database.SetRemove(Key, value);
        }

        /// <summary>
        /// Counts only the values that were members and were removed.
        /// </summary>
        public long RemoveMultiple(List<string> value)
        {
            return this.Database.SetRemove(Key, StringsToValues(value));
        }

        public List<string> Union(string key)
        {
            return ValuesToStrings(this.Database.SetCombine(SetOperation.Union, this.Key, key));
        }

        public List<string> UnionMultiple(List<string> keys)
        {
            keys.Add(this.Key);
            return ValuesToStrings(this.Database.SetCombine(SetOperation.Union, StringsToKeys(keys)));
        }

        public long UnionStore(string destinationKey, string sourceKey)
        {
            return this.Database.SetCombineAndStore(SetOperation.Union, destinationKey, this.Key, sourceKey);
        }

        public long UnionMultipleStore(string destinationKey, List<string> sourceKeys)
        {
            sourceKeys.Add(this.Key);
            return this.Database.SetCombineAndStore(SetOperation.Union, destinationKey, StringsToKeys(sourceKeys));
        }

        /// <summary>
        /// Intersecting a single set yields that set, so this copies Key into destinationKey,
        /// overwriting it, and returns the count; {a,b} gives 2.
        /// </summary>
        public long Duplicate(string destinationKey)
        {
            return this.Database.SetCombineAndStore(SetOperation.Intersect, destinationKey, new RedisKey[] { Key } );
        }

        #endregion

    }
}
