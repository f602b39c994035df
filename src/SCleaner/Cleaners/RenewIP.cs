namespace SCleaner.Cleaners
{
    using System.Linq;
    using Shared;
    using SCleaner.Shared;

    /// <summary>
    /// Counts the IPv4 addresses the adapters hold; Clean releases and renews their leases.
    /// </summary>
    public sealed class RenewIP
    {
        public static string Scan()
        {
            var output = Helpers.RunProcess("ipconfig.exe", "");
            return output.Split('\n').LongCount(l => l.Contains("IPv4 Address")).Set();
        }

        public static void Clean()
        {
            Helpers.RunProcess("ipconfig.exe", "/release");
            Helpers.RunProcess("ipconfig.exe", "/renew");
        }
    }
}
