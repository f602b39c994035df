using Microsoft.Win32;
using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes the Paint and WordPad recent file lists.
    /// </summary>
    public sealed class Misc
    {
        /// <summary>
        /// If either application has never stored a list, its key is missing and adds zero to the
        /// count.
        /// </summary>
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Microsoft\Windows\CurrentVersion\Applets\Paint\Recent File List"),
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
