/*
 * Static checks on text typed into the main window: a strictly positive whole number, a path free
 * of characters Windows rejects, and a file name whose last segment is usable.
 */
using System;
using System.Globalization;

namespace SOLMEREN
{
    /// <summary>
    /// Validation of the values typed into the MainWindow controls
    /// </summary>
    public static class SOLMERENValidation
    {
        // characters Windows does not allow in path and file names
        private static readonly char[] _invalid_path_chars = { '"', '<', '>', '|' };
        private static readonly char[] _invalid_file_chars = { '"', '<', '>', '|', ':', '*', '?', '\\', '/' };

        public static bool IsPositiveNumber(string value)
        {
            int number;

            // NumberStyles.None accepts digits only: " 7 " passes, while "+5", "1,000" and "0"
            // fail, and values above int.MaxValue fail instead of throwing.
            return value != null && int.TryParse(value.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out number) && number > 0;
        }

        public static bool IsValidPathName(string path)
        {
            return path != null && path.IndexOfAny(_invalid_path_chars) < 0 && !HasControlChars(path);
        }

        public static bool IsValidFileName(string pathfile)
        {
            if (pathfile == null)
            {
                return false;
            }

            // Only the part after the last slash or backslash is checked. For example, "C:\dir\.."
            // gives "..", which trims to empty and fails, and a trailing slash fails the same way.
            string filename = pathfile.Substring(pathfile.LastIndexOfAny(new char[] { '\\', '/' }) + 1).Trim();

            return filename.Trim('.') != "" && filename.IndexOfAny(_invalid_file_chars) < 0 && !HasControlChars(filename);
        }

        private static bool HasControlChars(string value)
        {
            foreach (char c in value)
            {
                if (c < ' ') { return true; }
            }

            return false;
        }
    }
}
