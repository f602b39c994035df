using Microsoft.Win32;
using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes the current user's file dialog, search, network drive and printer port
    /// history keys.
    /// </summary>
    public sealed class MRUs
    {
        /// <summary>
        /// Each path is relative to the current user hive; none asks for re-creation, so each key
        /// stays absent after cleaning.
        /// </summary>
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSaveMRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSavePidlMRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\LastVisitedMRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\LastVisitedPidlMRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Doc Find Spec MRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FindComputerMRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Map Network Drive MRU"),
                new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Explorer\PrnPortsMRU"),
        };

        public static string Scan()
        {
            // Scan reports the number of values under these keys, not the number of keys; a
            // missing key counts as zero.
            return Shared.Helpers.Read(ref _Keys).Set();
        }

        public static void Clean()
        {
            Shared.Helpers.Delete(ref _Keys);
        }
    }
}
