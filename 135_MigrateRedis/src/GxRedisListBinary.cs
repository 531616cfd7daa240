/*
 * Wraps one Redis list of binary items, named by Key, where callers send and receive each item as
 * a base64 string. Writes decode the argument with Convert.FromBase64String before the command is
 * built, so bad base64 throws FormatException and nothing reaches the server. Reads encode the
 * bytes with Convert.ToBase64String and return String.Empty when there is no item, so a missing
 * item and an empty one look the same. Key-level operations go to the RedisBaseType methods with
 * Key filled in.
 */
using System;
using System.Collections.Generic;
using StackExchange.Redis;

namespace Migrate.Redis
{
    /// <summary>
    /// Redis List
    /// </summary>
    public class GxRedisListBinary : RedisBaseType
    {
        public string Key { get; set; }

        public GxRedisListBinary(RedisConnection connection, string key)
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

        public string GetByIndex(long index)
        {
            // A missing index casts to a null array, which becomes String.Empty rather than null.
            byte[] val = (byte[])Database.ListGetByIndex(Key, index);
            return val == null ? String.Empty : Convert.ToBase64String(val);
        }

        public long InsertAfter(string pivot, string base64)
        {
            // Both the pivot and the new item are decoded from base64. Invalid
            // base64 throws FormatException before anything reaches the server.
            return Database.ListInsertAfter(Key, Convert.FromBase64String(pivot), Convert.FromBase64String(base64));
        }

        public long InsertBefore(string pivot, string base64)
        {
            // Returns the new length, or -1 when the decoded pivot bytes match no item.
            return Database.ListInsertBefore(Key, Convert.FromBase64String(pivot), Convert.FromBase64String(base64));
        }

        public string LeftPop()
        {
            // An empty list gives a null array here, which becomes String.Empty.
            byte[] val = (byte[])Database.ListLeftPop(Key);
            return val == null ? String.Empty : Convert.ToBase64String(val);
        }

        public long LeftPush(string base64)
        {
            return Database.ListLeftPush(Key, Convert.FromBase64String(base64));
        }

        public long LeftPushIfExists(string base64)
        {
            // Pushes only if the list already exists; otherwise the result is 0.
            return Database.ListLeftPush(Key, Convert.FromBase64String(base64), When.Exists);
        }

        public List<string> Range(long start, long end)
        {
            RedisValue[] val = Database.ListRange(Key, start, end);
            // Sized to the number of returned values, so no resizing happens while they are added.
            List<string> sList = new List<string>(val.Length);
            for (int i = 0; i < val.Length; i++)
            {
                // A value with no content becomes String.Empty, so each position in the result
                // still matches its position in the range.
                if (val[i].HasValue)
                    sList.Add(Convert.ToBase64String((byte[])val[i]));
                else
                    sList.Add(String.Empty);
            }

            return sList;
        }

        public long Remove(int count, string base64)
        {
            // Items are matched by their decoded bytes; the sign of count sets the direction, and
            // 0 removes all matches.
            return Database.ListRemove(Key, Convert.FromBase64String(base64), count);
        }

        public void SetByIndex(int index, string base64)
        {
            // Redis returns an error for an index outside the list.
            Database.ListSetByIndex(Key, index, Convert.FromBase64String(base64));
        }

        public string RightPop()
        {
            byte[] val = (byte[])Database.ListRightPop(Key);
            return val == null ? String.Empty : Convert.ToBase64String(val);
        }

        public string RightPopLeftPush(string key)
        {
            // key is the plain name of the target list, not base64; only the moved item comes back
            // encoded.
            byte[] val = (byte[])Database.ListRightPopLeftPush(Key, key);
            return val == null ? String.Empty : Convert.ToBase64String(val);
        }

        public long RightPush(string base64)
        {
            return Database.ListRightPush(Key, Convert.FromBase64String(base64));
        }

        public long RightPushIfExists(string base64)
        {
            return Database.ListRightPush(Key, Convert.FromBase64String(base64), When.Exists);
        }

    }
}
