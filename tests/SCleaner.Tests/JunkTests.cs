using System.Globalization;
using SCleaner.Cleaners;
using SCleaner.Shared;
using Xunit;

namespace SCleaner.Tests
{
    public class JunkTests
    {
        [Fact]
        public void TotalAddsUpEachRowsScanUntilReset()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            using var box = new Sandbox();
            box.Make(@"\Prefetch/APP.EXE-1A2B3C4D.pf", 1500);
            box.Make(box.Local + @"\Microsoft\Windows\Explorer/iconcache_32.db", 1200);
            box.Make(box.Local + @"\Microsoft\Windows\Explorer/iconcache_48.db", 1400);

            JUNK.Reset();
            Assert.Equal("1 Items [1.5 Kb]", Prefetch.Scan());
            Assert.Equal("2 Items [2.6 Kb]", IconCache.Scan());
            Assert.Equal("Total Junk: 3 Items [4.1 Kb]", JUNK.Total());
            JUNK.Reset();
            Assert.Equal("Total Junk: 0 Items [0.0 Kb]", JUNK.Total());

            Assert.Equal("0 Items [0.0 Kb]", JUNK.Set(0, 0));
            Assert.Equal("1 Items [1000.0 Kb]", JUNK.Set(1, 999_999));
            Assert.Equal("1 Items [1 Mb]", JUNK.Set(1, 1_000_000));
            Assert.Equal("1 Items [1000.0 Mb]", JUNK.Set(1, 999_999_999));
            Assert.Equal("1 Items [1 Gb]", JUNK.Set(1, 1_000_000_000));
            Assert.Equal("7 Items", 7L.Set());
            Assert.Equal("Total Junk: 11 Items [2.0 Gb]", JUNK.Total());
            JUNK.Reset();
        }
    }
}
