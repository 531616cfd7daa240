/*
 * Reads a CUPS queue's default paper size, orientation and copy count. Setting CUPS_SERVER before
 * the constructor runs points the manager at the local test server.
 */
using System;
using Migrate;
using Xunit;

public class PrinterManagerTests
{
    // Needs tests/servers/cups.sh: queue "Tests" on 127.0.0.1:6310, A4 by default.
    [Fact]
    public void ReadsThePrinterDefaults()
    {
        Environment.SetEnvironmentVariable("CUPS_SERVER", "127.0.0.1:6310");
        var printer = new PrinterManager("Tests");
        Assert.Equal(new[] { 9, 1, 1 }, new[] { printer.getPaperSize(), printer.getOrientation(), printer.getCopies() });
    }
}
