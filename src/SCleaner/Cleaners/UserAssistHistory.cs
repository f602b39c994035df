using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and clears the programs Explorer has recorded as started; the Count keys are
    /// re-created empty.
    /// </summary>
    public sealed class UserAssistHistory
    {
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\UserAssist\{CEBFF5CD-ACE2-4F4F-9178-9926F41749EA}\Count", true),
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\UserAssist\{F4E57C4B-2036-45F0-A9AB-443BCFE33D9F}\Count", true),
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
