/*
 * Plain request types naming what the helpers act on: a registry key path under the current user,
 * with a flag for whether to recreate it after deletion, and a folder with the file pattern and
 * depth to enumerate.
 */
using System.IO;

namespace Proj.Foundation.Shared
{
    internal class Reg_Req
    {
        public Reg_Req(string key, bool recreate = false)
        {
            Key = key;
            ReCreate = recreate;
        }

        public string Key { get; set; }
        public bool ReCreate { get; set; }
    }

    internal class Dir_Req
    {
        public Dir_Req(string path, string searchPattern, SearchOption searchOption)
        {
            Path = path;
            SearchPattern = searchPattern;
            SearchOption = searchOption;
        }

        public string Path { get; set; }
        public string SearchPattern { get; set; }
        public SearchOption SearchOption { get; set; }
    }
}
