using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace SCleaner.Models
{
  public static class JUNK
  {
    private static long FileSize, FileCount, Entries;

    public static string SetTrash(ref IEnumerable<FileInfo> Trash)
    {
      return SetTrash(Trash.LongCount(), Trash.Sum(x => x.Length));
    }
    /// <summary>
    /// Adds to the running totals until Reset, but the returned text describes only this batch.
    /// </summary>
    public static string SetTrash(long Count, long Size)
    {
      FileCount += Count;
      FileSize += Size;

      return $"{Count} Files {CalculateSize(Size)}";
    }

    public static string SetEntries(long Count)
    {
      Entries += Count;
      return $"{Count} Entries";
    }

    public static string GetTrash()
    {
      return $"{FileCount} Files {CalculateSize(FileSize)}";
    }

    public static string GetEntries()
    {
      return $"{Entries} Entries";
    }

    public static string CalculateSize(long Size)
    {
      string RoundOff(long Number, long DivideBy)
      {
        return $"{System.Math.Round(decimal.Divide(Number, DivideBy), 1)}";
      }

      // Decimal units of 1000: 1,500,000 gives "[1.5 Mb]", 400 gives "[0.4 Kb]".
      if (Size >= 1e9)
        return "[" + RoundOff(Size, 1000000000) + " Gb]";
      else if (Size >= 1e6)
        return "[" + RoundOff(Size, 1000000) + " Mb]";
      else
        return "[" + RoundOff(Size, 1000) + " Kb]";
    }

    public static string Total()
    {
      return $"Total Junk: {GetEntries()}, {GetTrash()}";
    }

    public static void Reset()
    {
      FileSize = 0;
      FileCount = 0;
      Entries = 0;
    }
  }
}
