/*
 * Reports on and empties the Recycle Bin through Shell32 P/Invoke calls instead of listing files,
 * so it keeps no list between Scan and Clean.
 */
namespace SCleaner.Cleaners
{
    public sealed class RecycleBin
    {
        [System.Runtime.InteropServices.DllImport("Shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SHEmptyRecycleBin")]
        private static extern int SHEmptyRecycleBin(nint hWnd, string? pszRootPath, int dwFlags);
    
        [System.Runtime.InteropServices.DllImport("Shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SHQueryRecycleBin")]
        private static extern int SHQueryRecycleBin(string? pszRootPath, ref SHQUERYRBINFO pSHQueryRBInfo);
    
        /// <summary>
        /// The layout is sequential with Pack 8, which puts i64Size at offset 8 after 4 bytes of
        /// padding. This makes Marshal.SizeOf return 24, the value that goes into cbSize.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode, Pack = 8)]
        private struct SHQUERYRBINFO
        {
            public int cbSize;
            public long i64Size;
            public long i64NumItems;
        };
    
        public static string Scan()
        {
            var binInfo = new SHQUERYRBINFO { cbSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(SHQUERYRBINFO)) };
            // A null root path asks for the totals across the recycle bins of all drives. The
            // struct is filled in place through the ref argument.
            SHQueryRecycleBin(null, ref binInfo);
            return SCleaner.Shared.JUNK.Set(binInfo.i64NumItems, binInfo.i64Size);
        }
    
        public static void Clean() => SHEmptyRecycleBin(nint.Zero, null, 7);
    }
}
