using System;
using System.Windows;
using System.Windows.Controls;

namespace Proj.UI.Controls
{
    /// <summary>
    /// A Grid whose rows and columns come from a comma list, e.g. Rows="Auto,*,Auto".
    /// </summary>
    public class SGrid : Grid
    {

        public SGrid() { }
        public string Rows
        {
            get
            {
                // The getter always returns empty. Each assignment appends definitions and never
                // replaces existing ones.
                return string.Empty;
            }
            set
            {
                foreach (string item in value.Split(','))
                {
                    var row = new RowDefinition();

                    // Matching "auto" ignores case; entries are not trimmed.
                    if (item.ToLower() == "auto")
                    {
                        row.Height = GridLength.Auto;
                    }
                    else if (!item.Contains("*"))
                    {
                        // A plain number is a pixel size, parsed with the current culture, which
                        // the App constructor may have changed.
                        row.Height = new GridLength(Convert.ToDouble(item));
                    }
                    else
                    {
                        string temp = item.Replace("*", string.Empty);
                        // A bare "*" means weight 1. "*,3*" gives the two rows 1/4 and 3/4 of the
                        // remaining space.
                        row.Height = new GridLength(temp.Length == 0 ? 1 : Convert.ToDouble(temp), GridUnitType.Star);
                    }

                    RowDefinitions.Add(row);
                }
            }
        }

        public string Cols
        {
            get
            {
                return string.Empty;
            }
            set
            {
                // Same rules as Rows.
                foreach (string item in value.Split(','))
                {
                    var col = new ColumnDefinition();

                    if (item.ToLower() == "auto")
                    {
                        col.Width = GridLength.Auto;
                    }
                    else if (!item.Contains("*"))
                    {
                        col.Width = new GridLength(Convert.ToDouble(item));
                    }
                    else
                    {
                        string temp = item.Replace("*", string.Empty);
                        col.Width = new GridLength(temp.Length == 0 ? 1 : Convert.ToDouble(temp), GridUnitType.Star);
                    }

                    ColumnDefinitions.Add(col);
                }
            }
        }


    }
}
