using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes WordPad's recent file list.
    /// </summary>
    public sealed class Wordpad
    {
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Applets\Wordpad\Recent File List"),
        };

        public static string Scan()
        {
            return Shared.Helpers.Read(ref _Keys).Set();
        }

        public static void Clean()
        {
            Shared.Helpers.Delete(ref _Keys);
        }
    }
}
