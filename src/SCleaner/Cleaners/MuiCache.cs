using Microsoft.Win32;
using SCleaner.Shared;

namespace SCleaner.Cleaners
{
    /// <summary>
    /// Counts and deletes the cached program display names for the current user.
    /// </summary>
    public sealed class MuiCache
    {
        /// <summary>
        /// Deleting this key removes the cache; it is not re-created.
        /// </summary>
        private static Shared.Reg_Req[] _Keys = new Shared.Reg_Req[]
        {
            new Shared.Reg_Req(@"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\MuiCache")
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
