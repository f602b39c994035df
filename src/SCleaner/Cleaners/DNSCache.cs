namespace SCleaner.Cleaners
{
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Counts the records of the DNS resolver cache and flushes it.
    /// </summary>
    public sealed class DNSCache
    {
        public static string Scan()
        {
            var output = Helpers.RunProcess("ipconfig.exe", "/displaydns");
            return output.Split('\n').LongCount(l => l.Contains("Record Name")).Set();
        }

        public static void Clean() => Helpers.RunProcess("ipconfig.exe", "/flushdns");
    }
}
