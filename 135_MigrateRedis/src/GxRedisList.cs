/*
 * Wraps one Redis list, named by Key, and exposes its list commands with plain string items
 * through the Database that RedisBaseType provides. Key-level operations (delete, dump, exists,
 * expire, rename, restore, type) are passed to the base class methods with Key filled in. Reads
 * cast the returned RedisValue to string, so a missing element or an empty list comes back as
 * null.
 */
using System;
using System.Collections.Generic;
using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// Redis List
    /// </summary>
    public class GxRedisList : RedisBaseType
    {
        /// <summary>
        /// Every method reads Key when it is called, so setting it to a new value points all later
        /// calls at that other list.
        /// </summary>
        public string Key { get; set; }

        public GxRedisList(RedisConnection connection, string key)
            : base(connection)
        {
            this.Key = key;
        }

        public override bool RefreshConnection()
        {
            return base.RefreshConnection();
        }

        public bool Delete()
        {
            return Delete(Key);
        }

        public string Dump()
        {
            return Dump(Key);
        }

        public bool Exists()
        {
            return Exists(Key);
        }

        public bool Expire(int seconds)
        {
            return Expire(Key, seconds);
        }

        public void Rename(string newKey)
        {
            Rename(Key, newKey);
        }

        public void Restore(string value)
        {
            Restore(Key, value);
        }

        public string Type()
        {
            return Type(Key);
        }

        /// <summary>
        /// Negative indexes count from the tail, so -1 is the last item; an index outside the list
        /// gives null through the cast.
        /// </summary>
        public string GetByIndex(long index)
        {
            return (string)Database.ListGetByIndex(Key, index);
        }

        public long InsertAfter(string pivot, string value)
        {
            // Returns the new length, or -1 when pivot is not found in the list.
            return Database.ListInsertAfter(Key, pivot, value);
        }

        public long InsertBefore(string pivot, string value)
        {
            return Database.ListInsertBefore(Key, pivot, value);
        }

        public long Length()
        {
            return Database.ListLength(Key);
        }

        public string LeftPop()
        {
            return (string)Database.ListLeftPop(Key);
        }

        public long LeftPush(string value)
        {
            return Database.ListLeftPush(Key, value);
        }

        public void LeftPushForget(string value)
        {
            // FireAndForget sends the push without waiting for a reply, so the caller never sees
            // the new length or a server error.
            Database.ListLeftPush(Key, value, When.Always, CommandFlags.FireAndForget);
        }

        public long LeftPushIfExists(string value)
        {
            // When.Exists pushes only if the list already exists; otherwise nothing is stored and
            // 0 is returned.
            return Database.ListLeftPush(Key, value, When.Exists);
        }

        public List<string> Range(long start, long end)
        {
            // Both bounds are inclusive and negative offsets count from the tail, so Range(0, -1)
            // returns the whole list.
            return ValuesToStrings(Database.ListRange(Key, start, end));
        }

        public List<string> GetAll(long start, long end)
        {
            return Range(0, -1);
        }

        public long Remove(int count, string value)
        {
            // A positive count removes matches from the head, a negative count removes them from
            // the tail, and 0 removes every match; returns how many were removed.
            return Database.ListRemove(Key, value, count);
        }

        public void SetByIndex(int index, string value)
        {
            Database.ListSetByIndex(Key, index, value);
        }

        public void Trim(long start, long end)
        {
            // Keeps only the items from start to end inclusive, with the same offset rules as
            // Range.
            Database.ListTrim(Key, start, end);
        }

        public string RightPop()
        {
            return (string)Database.ListRightPop(Key);
        }

        public string RightPopLeftPush(string key)
        {
            // Takes the tail item of this list and pushes it onto the head of the list named by
            // key in one atomic step; gives null if this list is empty.
            return (string)Database.ListRightPopLeftPush(Key, key);
        }

        public long RightPush(string value)
        {
            return Database.ListRightPush(Key, value);
        }

        public long RightPushForget(string value)
        {
            return Database.ListRightPush(Key, value, When.Always, CommandFlags.FireAndForget);
        }

        public long RightPushIfExists(string value)
        {
            return Database.ListRightPush(Key, value, When.Exists);
        }

    }
}
