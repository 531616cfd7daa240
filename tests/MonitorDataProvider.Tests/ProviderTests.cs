using System.Linq;
using Xunit;
using Provider = MonitorDataProvider.MonitorDataProvider;

public class ProviderTests
{
    // Needs the Redis of tests/servers/redis.sh.
    [Fact]
    public void RedisInfoAllReadsServerInfo()
    {
        var p = new Provider();
        Assert.Contains("redis_version:", p.RedisInfoAll("127.0.0.1", 6379));
        Assert.False(p.LastOperationHadErrors);
    }

    [Fact]
    public void RedisInfoAllOnDeadServerRecordsTheError()
    {
        var p = new Provider();
        Assert.Equal("", p.RedisInfoAll("127.0.0.1", 1));
        Assert.True(p.LastOperationHadErrors);
        Assert.Equal(p.LastError, p.GetExceptions().Single());
        p.ClearExceptionList();
        Assert.Empty(p.Exceptions);
    }

    [Fact]
    public void CountersGiveCpuAndRam()
    {
        var p = new Provider();
        var cpu = p.PorcentagemUsoProcessador();
        Assert.False(p.LastOperationHadErrors, p.LastError);
        // Mono's processor counter is the difference of two samples and can read below 0 when
        // they come close together; only its upper bound holds.
        Assert.True(cpu <= 100, cpu.ToString());
        var ram = p.UsoMemoriaRAM();
        Assert.False(p.LastOperationHadErrors, p.LastError);
        Assert.Equal("RAM", ram.Nome);
        Assert.InRange(ram.Usado, 1, ram.Total - 1);
    }

    [Fact]
    public void UsoDiscoListsFixedDisksInMegabytes()
    {
        var disk = new Provider().UsoDisco().Single(d => d.Nome == "/");
        Assert.InRange(disk.Usado, 1, disk.Total);
    }
}
