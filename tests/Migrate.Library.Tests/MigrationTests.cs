/*
 * Drives GxMigrationManager with objects that expose gxep_fromversion, gxep_toversion,
 * gxep_upgrade and gxep_downgrade. The manager chains these objects between versions. Registration
 * goes through a static method and Step.Ran is static, so their state carries across these tests.
 */
using System.Collections.Generic;
using Migrate.Library.GeneXus.Migration;
using Migrate.Library.Migration;
using Xunit;

public class MigrationTests
{
    // Shaped like a generated procedure: each stub returns its result in its first parameter.
    public class Step
    {
        readonly string from, to;
        public static List<string> Ran = new List<string>();
        public Step(string from, string to) { this.from = from; this.to = to; }
        public void gxep_fromversion(ref string v) { v = from; }
        public void gxep_toversion(ref string v) { v = to; }
        public void gxep_upgrade(ref bool ok) { Ran.Add("up " + to); ok = true; }
        public void gxep_downgrade(ref bool ok) { Ran.Add("down " + from); ok = true; }
    }

    [Fact]
    public void ChainsStepsUpAndBackDown()
    {
        GxMigrationManager.RegisterMigrationObject(new Step("10.0", "11.0"));
        GxMigrationManager.RegisterMigrationObject(new Step("11.0", "12.0"));
        GxMigrationManager.RegisterMigrationObject(new Step("11.0", "14.0"));

        // Going from 10.0 to 13.0 takes 10→11→12 and skips 11→14, which would pass 13.0. The
        // result is 12.0, the highest version reached that does not pass the target.
        Assert.Equal("12.0", GxMigrationManager.DoMigrations("10.0", "13.0"));
        // Going down calls gxep_downgrade on the same steps in reverse, 12→11 and then 11→10.
        Assert.Equal("10.0", GxMigrationManager.DoMigrations("12.0", "10.0"));
        Assert.Equal(new[] { "up 11.0", "up 12.0", "down 11.0", "down 10.0" }, Step.Ran);
    }

    // A lone step from 21.0 that passes the target 23.0; it keeps out of Step.Ran.
    public class Far
    {
        public void gxep_fromversion(ref string v) { v = "21.0"; }
        public void gxep_toversion(ref string v) { v = "24.0"; }
        public void gxep_upgrade(ref bool ok) { ok = true; }
    }

    [Fact]
    public void LoneStepDoesNotPassTheTarget()
    {
        GxMigrationManager.RegisterMigrationObject(new Far());
        // The only step passes 23.0, so nothing runs and the start version 21.0 comes back.
        Assert.Equal("21.0", GxMigrationManager.Migrate("21.0", "23.0"));
    }

    [Fact]
    public void RejectsStepThatDoesNotRaiseTheVersion()
    {
        // A step whose target is not above its source is refused at registration.
        var ex = Assert.Throws<InvalidMigrationException>(() => GxMigrationManager.RegisterMigrationObject(new Step("2.0", "1.0")));
        Assert.StartsWith("[Migration 2.0 to 1.0]", ex.Message);
        // Compare gives 1 when the second version is the higher one.
        Assert.Equal(1, GxMigrationManager.Compare("1.0", "1.1"));
    }
}
