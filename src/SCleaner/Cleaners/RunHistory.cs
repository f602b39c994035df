using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes the commands typed into the Run dialog.
    /// </summary>
    public sealed class RunHistory
    {
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU"),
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
