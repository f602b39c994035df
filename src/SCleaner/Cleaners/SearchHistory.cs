using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes the searches and the paths typed into Explorer.
    /// </summary>
    public sealed class SearchHistory
    {
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\WordWheelQuery"),
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\TypedPaths"),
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
