using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes the folder view settings Explorer keeps for every folder opened.
    /// </summary>
    public sealed class ShellBags
    {
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Microsoft\Windows\Shell\BagMRU"),
            new Shared.Reg_Req(@"Software\Microsoft\Windows\Shell\Bags"),
            new Shared.Reg_Req(@"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\BagMRU"),
            new Shared.Reg_Req(@"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\Bags"),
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
