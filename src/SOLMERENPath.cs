/*
 * Joins a base folder and a relative path, dropping the relative path's folder part when the base
 * already ends with that same folder, so it is not repeated. For example "C:\a\b" with ".\b\f.mp3"
 * gives "C:\a\b\f.mp3", but "C:\a\xb" fails the backslash check and gives "C:\a\xb\b\f.mp3". Any
 * exception yields an empty string.
 */
using System;
using System.IO;

namespace SOLMEREN
{
    /// <summary>
    /// Path class used to concat two path files
    /// </summary>
    internal static class SOLMERENPath
    {
        public static string Combine(string path1, string path2)
        {
            try
            {
                string trim_path1 = path1.Trim().TrimEnd('\\');
                string trim_path2 = path2.Trim().Trim('\\');
                if (trim_path2.StartsWith(".\\"))
                {
                    string trimmer = trim_path2.TrimStart('.');
                    trim_path2 = trimmer.TrimStart('\\');
                }

                int pos = trim_path2.LastIndexOf('\\');

                if (pos < 1)
                {
                    return Path.Combine(trim_path1, trim_path2);
                }
                else
                {
                    string ends_with = trim_path2.Substring(0, pos);
                    int pos_end = trim_path1.LastIndexOf(ends_with);

                    if (pos_end < 0 || (trim_path1.Length - pos_end) != ends_with.Length || (pos_end > 0 && trim_path1[pos_end - 1] != '\\' && trim_path1[pos_end - 1] != '/'))
                    {
                        return Path.Combine(trim_path1, trim_path2);
                    }
                    else
                    {
                        return Path.Combine(trim_path1, trim_path2.Substring(pos + 1));
                    }
                }

            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
