/*
 * Tests the Redis wrappers against a live server. Each test instance gets its own RedisConnection
 * and a key prefix made from a new GUID, so separate runs never share keys. Binary types take and
 * return Base64 while storing raw bytes, and list and set operations use inclusive ranges. The
 * document store keeps one entry per Modelo:Serie:Numero and filters on its fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Migrate.Redis;
using Xunit;

// Needs the Redis of tests/servers/redis.sh; the library finds it through Migrate.Redis.dll.config.
public class RedisTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets a fresh connection and
    /// prefix.
    /// </summary>
    readonly RedisConnection conn = new RedisConnection();
    readonly string p = "tests:" + Guid.NewGuid().ToString("N") + ":";

    [Fact]
    public void KeyCommandsRenameDumpRestoreAndExpire()
    {
        var hash = new GxRedisHash(conn, p + "h");
        hash.Set("f", "v");
        // Wraps key-level commands for the same name the hash uses.
        var key = new GxRedisKey(conn, p + "h");
        Assert.Equal("Hash", key.Type());
        var dump = key.Dump();
        // Rename moves the data to h2, but the key object keeps its old name, so Exists is false
        // afterwards.
        key.Rename(p + "h2");
        Assert.False(key.Exists());
        // Restore recreates the original name from the dump, so the hash can read its field again.
        key.Restore(dump);
        Assert.Equal("v", hash.Get("f"));
        Assert.True(key.Expire(60));
        Assert.True(new GxRedisKey(conn, p + "h2").Delete());
        Assert.True(key.Delete());
        // Dumping a key that no longer exists gives null.
        Assert.Null(key.Dump());
    }

    [Fact]
    public void HashKeepsTextNumbersAndSkipsMissingFields()
    {
        var hash = new GxRedisHash(conn, p + "h");
        var dict = new StringDictionary();
        dict.Add("a", "1");
        dict.Add("b", "x");
        hash.SetMultiple(dict);
        // The field stored as the text "1" is incremented to 2, and a missing field starts from 0
        // and becomes 1.
        Assert.Equal(2, hash.Incr("a"));
        Assert.Equal(1, hash.Incr("new"));
        // The floating-point increment turns 2 into 3.5.
        Assert.Equal(3.5, hash.IncrBy("a", 1.5));
        // Fields that do not exist are left out of the result rather than returned empty.
        var got = hash.GetMultiple(new List<string> { "b", "missing" });
        Assert.Equal(new[] { "b" }, got.AllKeys);
        // a, b and new make three fields.
        Assert.Equal(3, hash.GetAll().Count());
        hash.Delete();
    }

    [Fact]
    public void BinaryHashAndListCarryBase64()
    {
        var hash = new GxRedisHashBinary(conn, p + "hb");
        // The value is decoded from Base64 and stored as bytes, and Get re-encodes them, so the
        // same text comes back.
        Assert.True(hash.Set("f", Convert.ToBase64String(new byte[] { 0, 255, 7 })));
        Assert.Equal("AP8H", hash.Get("f"));
        // A missing field reads as an empty string, not null.
        Assert.Equal("", hash.Get("missing"));
        // Text that is not Base64 throws at the call.
        Assert.Throws<FormatException>(() => hash.Set("g", "not base64!"));
        hash.Delete();

        var list = new GxRedisListBinary(conn, p + "lb");
        // Pushing onto a list that does not exist does nothing and returns 0.
        Assert.Equal(0, list.RightPushIfExists("AP8H"));
        list.RightPush("AP8H");
        list.LeftPush("AQ==");
        // Range(0, -1) runs from the first element to the last, both ends included.
        Assert.Equal(new List<string> { "AQ==", "AP8H" }, list.Range(0, -1));
        Assert.Equal("AP8H", list.RightPop());
        list.Delete();
    }

    [Fact]
    public void BinaryListInsertsBesideABase64PivotAndPopsAnEmptyListAsEmpty()
    {
        var list = new GxRedisListBinary(conn, p + "lb2");
        list.RightPush("AQ==");
        // The pivot is matched as Base64 too, and each insert returns the new length.
        Assert.Equal(2, list.InsertAfter("AQ==", "Ag=="));
        Assert.Equal(3, list.InsertBefore("AQ==", "AA=="));
        Assert.Equal(new List<string> { "AA==", "AQ==", "Ag==" }, list.Range(0, -1));
        list.Delete();
        // Pops on the deleted, and so empty, list return an empty string.
        Assert.Equal("", list.LeftPop());
        Assert.Equal("", list.RightPop());
    }

    [Fact]
    public void ListPushesTrimsAndReadsWholeList()
    {
        var list = new GxRedisList(conn, p + "l");
        // The conditional push leaves a missing list missing.
        Assert.Equal(0, list.LeftPushIfExists("x"));
        Assert.False(list.Exists());
        // These four calls build [a, b, c, d]: b first, then a in front, c after b and d at the
        // end.
        list.RightPush("b");
        list.LeftPush("a");
        list.InsertAfter("b", "c");
        list.RightPush("d");
        // The indices are inclusive, so 1..2 yields the second and third items.
        Assert.Equal(new List<string> { "b", "c" }, list.Range(1, 2));
        // GetAll returns the whole list of four, whatever its two arguments.
        Assert.Equal(4, list.GetAll(1, 1).Count);
        // Trim keeps indices 0 and 1, leaving [a, b].
        list.Trim(0, 1);
        Assert.Equal(2, list.Length());
        // An index past the end gives null.
        Assert.Null(list.GetByIndex(5));
        // The tail item b moves to the head of l2.
        Assert.Equal("b", list.RightPopLeftPush(p + "l2"));
        Assert.Equal("b", new GxRedisList(conn, p + "l2").LeftPop());
        list.Delete();
    }

    [Fact]
    public void SetCombinesWithThisKeyLast()
    {
        var a = new GxRedisUnsortedSet(conn, p + "a");
        var b = new GxRedisUnsortedSet(conn, p + "b");
        a.Add("1"); a.Add("2");
        b.Add("2"); b.Add("3");
        // a is {1, 2} and b is {2, 3}, and Difference computes a minus b.
        Assert.Equal(new[] { "1" }, a.Difference(p + "b"));
        var keys = new List<string> { p + "b" };
        // DifferenceMultiple appends this set's key to the list last, so it computes b minus a,
        // giving 3. The caller's list grows to two keys.
        Assert.Equal(new[] { "3" }, a.DifferenceMultiple(keys));
        Assert.Equal(2, keys.Count);
        Assert.Equal(new[] { "1", "2", "3" }, a.Union(p + "b").OrderBy(x => x));
        // Duplicate copies a into c and returns its member count, 2.
        Assert.Equal(2, a.Duplicate(p + "c"));
        // Move takes 1 out of a and puts it into b.
        Assert.True(a.Move(p + "b", "1"));
        Assert.False(a.Contains("1"));
        // Only 3 is present, so one member is removed and 9 is ignored.
        Assert.Equal(1, b.RemoveMultiple(new List<string> { "3", "9" }));
        a.Delete(); b.Delete(); a.Delete(p + "c");
    }

    [Fact]
    public void DocumentsAreStoredOnceAndFiltered()
    {
        var docs = new GxBrRedisDocumentos(conn, p + "docs");
        // The dates are given as UTC, so the stored date compares equal after the round trip. d1
        // has a value and a DestIE, and d2 has neither.
        var d1 = new Documentos { Modelo = 55, Serie = "1", Numero = 10, Status = 1, vNF = 12.34m, DtaEmi = new DateTime(2020, 1, 5, 0, 0, 0, DateTimeKind.Utc), DestIE = "X" };
        var d2 = new Documentos { Modelo = 65, Serie = "1", Numero = 11, Status = 2, DtaEmi = new DateTime(2020, 2, 5, 0, 0, 0, DateTimeKind.Utc) };
        docs.AddDocumento(d1);
        docs.AddDocumento(d2);
        d1.Status = 3;
        // Updating replaces the stored d1, so the filter below sees status 3 and the count stays
        // 2.
        docs.AtualizarDocumento(d1);
        Assert.Equal(2, docs.CountDocumentos());
        // Index 0 holds d2 here, not the first document added.
        Assert.Equal(65, docs.GetDocumento(0).Modelo);

        var got = docs.GetDocumentos(new DocumentosFiltro { Modelo = 55 }).Single();
        Assert.Equal(3, got.Status);
        Assert.Equal(12.34m, got.vNF);
        Assert.Equal(d1.DtaEmi, got.DtaEmi);
        // The filters combine: d1 has status 3 but was issued before the start date, and d2 has a
        // different status.
        Assert.Empty(docs.GetDocumentos(new DocumentosFiltro { DtaEmiIni = new DateTime(2020, 3, 1), Status = 3 }));
        Assert.Equal(11, docs.GetDocumentos(new DocumentosFiltro { DtaEmiIni = new DateTime(2020, 2, 1) }).Single().Numero);
        Assert.Single(docs.GetDocumentos(new DocumentosFiltro { DestIE = "X" }));
        // The hash key is Modelo:Serie:Numero, so 55:1:10 finds d1 and an unknown key gives null.
        Assert.Equal(10, docs.GetDocumentoHash("55:1:10").Numero);
        Assert.Null(docs.GetDocumentoHash("1:1:1"));

        docs.RemoverDocumento(d2);
        Assert.Equal(10, docs.GetRange(0, -1).Single().Numero);
        // An expiry is set before the key is removed outright, and afterwards every read finds
        // nothing.
        docs.Expire(60);
        docs.RemoveKey();
        Assert.False(docs.KeyExists());
        Assert.Empty(docs.GetAllDocumentos());
    }

    [Fact]
    public void ConnectionHandsOutKeysAndServerInfo()
    {
        var redis = new RedisConnection();
        Assert.True(redis.Connect());
        // Key objects come from the connection and use its link to the server.
        var s = redis.String(p + "s");
        // A missing string key reads as null.
        Assert.Null(s.Get());
        // The first argument is the stored value, six characters long, and 60 is its lifetime in
        // seconds.
        Assert.True(s.SetExpireSeconds("-03:00", 60));
        Assert.Equal(6, s.Length());
        // The remaining lifetime, read directly from the database, must lie between 1 and 60
        // seconds.
        Assert.InRange(redis.GetDatabase().KeyTimeToLive(p + "s").Value.TotalSeconds, 1, 60);
        s.Set("x");
        Assert.Equal("x", s.Get());
        Assert.Equal(0, redis.List(p + "s2").Length());
        Assert.True(s.Delete());
        Assert.StartsWith("# Keyspace", redis.GetSectionInfo("keyspace"));
        // The tcp_port line of the server section matches the connection's port, and an unknown
        // field gives an empty string.
        Assert.Equal(redis.GetSingleInfo("server", "tcp_port"), redis.RedisPorta.ToString());
        Assert.Equal("", redis.GetSingleInfo("server", "missing"));
        // The library gives its own client connection a name, so it shows up in the server's
        // client list.
        Assert.Contains(redis.GetClientList(), c => c.Name == "Migrate.Redis.RedisProvider");
        redis.Close();
        // After Close, the key object can no longer reach the server and throws
        // ObjectDisposedException.
        Assert.Throws<ObjectDisposedException>(() => s.Get());
    }

    [Fact]
    public void ClientInfoCopiesTheLibraryClientList()
    {
        // Each raw client-list entry is converted to GxRedisClientInfo by a cast.
        var clients = RedisProvider.Provider.GetServer().ClientList().Select(c => (GxRedisClientInfo)c).ToList();
        var me = clients.First(c => c.Name == "Migrate.Redis.RedisProvider");
        Assert.Equal("127.0.0.1", me.Host);
        // Address holds host and port, so it starts with the host followed by a colon.
        Assert.StartsWith("127.0.0.1:", me.Address);
        Assert.True(me.Id > 0);
    }
}
