/*
 * Holds one audiobook project and moves it between memory and two text formats, reading through
 * SOLMERENFiles and writing through WriteFile. ReadFile checks the file first, then clears
 * everything and fills in the tags, paths, optional project encoder settings, the chapter list and
 * the lyrics. SaveFile and SavePODFile build the [Project] and [ChapterN] sections with the same
 * helpers. They differ in whether paths are written relative to SourcesPath or absolute, and in
 * which extra sections follow. Every entry value passes through Write and Read, which escape and
 * unescape the reserved characters. Status records the outcome of the last read or write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SOLMEREN
{
    /// <summary>
    /// The project: book tags, target, cover, chapter source and lyrics.
    /// Project file (.xod): [Project] entries, [Settings] (encoder settings of the project),
    /// one [ChapterN] per list entry and [Lyrics] with the lyrics text up to the end of the file.
    /// POD file (.pod, given to SSA): the same without settings and lyrics, with absolute paths and
    /// the output file (Output=). Values are written with %25, %3B, %0D, %0A for '%', ';', CR, LF.
    /// </summary>
    public class SOLMERENPod : SOLMERENSettings
    {
        public SOLMERENPod(SOLMERENMainWindow owner)
            : base(owner)
        {
            // Must exist before Clear runs, because Clear(true) calls
            // ChapterFilesCollection.Clear().
            ChapterFilesCollection = new SOLMERENMultipleFilesCollection(owner);
            Clear();
        }

        public SOLMERENMultipleFilesCollection ChapterFilesCollection { get; private set; }

        public string AACPathFile { get; set; }
        public string AlbumName { get; set; }
        public string Artist { get; set; }
        public string BookName { get; set; }
        public string BookYear { get; set; }
        public string ChapterString { get; set; }
        public string Comment { get; set; }
        public string Copyright { get; set; }
        public string CoverHeight { get; set; }
        public string CoverWidth { get; set; }
        public string CoverPathFile { get; set; }
        public string FileName { get; set; }
        public string PathFileName { get; set; }
        public string SourcesPath { get; set; }
        public string Lyrics { get; set; }
        public bool AddCover { get; set; }
        public bool GenerateChapterNumbers { get; set; }
        public bool IsAudioBook { get; set; }
        public bool UseNumberOfChapters { get; set; }
        public bool ValidProjectSettings { get; private set; }
        public int NumberOfChapters { get; set; }
        public int Offset { get; set; }

        /// <summary>
        /// Target of the compilation without its extension (SSA writes .m4b, or .m4a for a single file)
        /// </summary>
        public string FullFileNameWithoutExtension
        {
            get
            {
                try
                {
                    // Uses PathFileName when it is set, otherwise SourcesPath combined with
                    // FileName. For example, "C:\Books\Tale.m4b" gives "C:\Books\Tale".
                    string pathfile = (PathFileName != "") ? PathFileName : SOLMERENPath.Combine(SourcesPath, FileName);
                    return Path.Combine(Path.GetDirectoryName(pathfile), Path.GetFileNameWithoutExtension(pathfile));
                }
                catch
                {
                    // Any exception while building the path, such as a bad path or a missing
                    // directory part, gives "" instead.
                    return "";
                }
            }
        }

        #region Clear
        /// <summary>
        /// Hides the base Clear so that a plain Clear() resets the whole project, chapter list and
        /// settings included.
        /// </summary>
        public new void Clear()
        {
            Clear(true);
        }

        /// <param name="all">also the chapter list, the chapter mode and the project settings</param>
        public void Clear(bool all)
        {
            AACPathFile = AlbumName = Artist = BookName = BookYear = ChapterString = Comment = Copyright = "";
            CoverHeight = CoverWidth = CoverPathFile = FileName = PathFileName = SourcesPath = Lyrics = "";
            AddCover = GenerateChapterNumbers = false;
            // Defaults of an empty project: audiobook output, one chapter and an offset of 60.
            IsAudioBook = true;
            NumberOfChapters = 1;
            Offset = 60;

            // Clear(false) keeps the chapter list, UseNumberOfChapters, the inherited settings and
            // ValidProjectSettings.
            if (all)
            {
                // set by the single-file radio buttons, not read back with the other controls
                UseNumberOfChapters = false;
                ChapterFilesCollection.Clear();
                base.Clear();
                ValidProjectSettings = false;
            }
        }
        #endregion

        #region Read
        public bool ReadFile(string pathfile)
        {
            SOLMERENFiles file = new SOLMERENFiles(pathfile);

            // The check comes before Clear, so an unreadable file or one without a [Project]
            // section leaves the current project untouched and returns false.
            if (!file.Status || !file.CaptionExists("Project"))
            {
                Status = false;
                ShowMessageBox(ToStringBuilder(_localization["W_ERROR_READ_PROJECT_FILE", "Unable to read project file"], " (", Path.GetFileName(pathfile), ")."), _localization["W_STATUS", "Status"]);
                return false;
            }

            Clear(true);

            // A missing entry reads as "", so IsAudioBook defaults to true. AddCover and the other
            // "== true" flags default to false.
            IsAudioBook = Read(file, "Project", "IsAudioBook") != "false";
            BookName = Read(file, "Project", "BookName");
            AlbumName = Read(file, "Project", "AlbumName");
            Artist = Read(file, "Project", "Artist");
            BookYear = Read(file, "Project", "BookYear");
            Comment = Read(file, "Project", "Comment");
            Copyright = Read(file, "Project", "Copyright");
            SourcesPath = Read(file, "Project", "SourcesPath");
            FileName = Read(file, "Project", "FileName");
            // PathFileName is not read from the file; it is rebuilt from SourcesPath and FileName.
            PathFileName = SOLMERENPath.Combine(SourcesPath, FileName);
            // Paths that lie below SourcesPath are kept relative to it, the same form SaveFile
            // writes.
            CoverPathFile = GetRelativePathFile(SourcesPath, Read(file, "Project", "CoverPathFile"));
            CoverHeight = Read(file, "Project", "CoverHeight");
            CoverWidth = Read(file, "Project", "CoverWidth");
            AddCover = Read(file, "Project", "AddCover") == "true";
            AACPathFile = GetRelativePathFile(SourcesPath, Read(file, "Project", "AACPathFile"));
            UseNumberOfChapters = Read(file, "Project", "UseNumberOfChapters") == "true";
            // A missing or non-numeric entry falls back to the given default, for example Offset
            // 60.
            NumberOfChapters = ReadNumber(file, "NumberOfChapters", 1);
            Offset = ReadNumber(file, "Offset", 60);
            ChapterString = Read(file, "Project", "ChapterString");
            GenerateChapterNumbers = Read(file, "Project", "GenerateChapterNumbers") == "true";

            // Only a project saved with its settings has this section. Otherwise
            // ValidProjectSettings stays false from Clear(true).
            if (file.CaptionExists("Settings"))
            {
                AACencBitrateAsString = Read(file, "Settings", "Bitrate");
                AACencModeAsString = Read(file, "Settings", "Mode");
                AACencProfileAsString = Read(file, "Settings", "Profile");
                AACencSampleRateAsString = Read(file, "Settings", "SampleRate");
                AACencSampleRateQualifyerAsString = Read(file, "Settings", "SampleRateQualifyer");
                AACencChannelModeAsString = Read(file, "Settings", "ChannelMode");
                AACencChannelModeQualifyerAsString = Read(file, "Settings", "ChannelModeQualifyer");
                AACencDeleteAACFilesAsString = Read(file, "Settings", "DeleteAACFiles");
                MultithreadsAsString = Read(file, "Settings", "Multithreads");
                ValidProjectSettings = true;
            }

            List<string> files = new List<string>();

            // Reads Chapter1, Chapter2 and so on until the first missing number. For example,
            // Chapter1, Chapter2 and Chapter4 give two entries.
            for (int i = 1; file.CaptionExists("Chapter" + i); i++)
            {
                string caption = "Chapter" + i;
                string image = Read(file, caption, "Image");

                SOLMERENCollection item = new SOLMERENCollection()
                {
                    Id = i,
                    IsSelected = Read(file, caption, "IsChapter") != "false",
                    Name = Read(file, caption, "Name"),
                    Value = GetRelativePathFile(SourcesPath, Read(file, caption, "File")),
                    HasImage = image != "",
                    Image = image
                };

                if (item.HasImage)
                {
                    item.Icon = ChapterFilesCollection.GetBitmapImage(image);
                }

                ChapterFilesCollection.MultipleFilesCollection.Add(item);
                // Collects absolute paths for the audio update below, while the list entries keep
                // the relative form.
                files.Add(SOLMERENPath.Combine(SourcesPath, item.Value));
            }

            // audio properties of the entries (sample rate, channels, duration)
            ChapterFilesCollection.IndicatedUpdate(ChapterFilesCollection.MultipleFilesCollection, SourcesPath, files.ToArray(), true);

            if (file.CaptionExists("Lyrics"))
            {
                string lyrics = file["Lyrics", ""];
                // Drops one trailing line break, if there is one, from the lyrics text.
                Lyrics = lyrics.EndsWith(Environment.NewLine) ? lyrics.Substring(0, lyrics.Length - Environment.NewLine.Length) : lyrics;
            }

            return (Status = true);
        }

        private static string Read(SOLMERENFiles file, string caption, string entry)
        {
            // "%25" is decoded last. Write turns a literal "%3B" into "%253B"; decoding "%3B"
            // first leaves that untouched, and then "%25" restores "%3B". Decoding in the other
            // order would wrongly produce ";".
            return file[caption, entry].Replace("%3B", ";").Replace("%0D", "\r").Replace("%0A", "\n").Replace("%25", "%");
        }

        private static int ReadNumber(SOLMERENFiles file, string entry, int standard)
        {
            int number;
            // Reads only from [Project]; any value int.TryParse rejects, including an empty one,
            // gives the standard value.
            return int.TryParse(file["Project", entry], out number) ? number : standard;
        }
        #endregion

        #region Save
        public void SaveFile(string pathfile)
        {
            // Saves without a [Settings] section.
            SaveFile(pathfile, false);
        }

        /// <param name="settings">keep the encoder settings in use with the project</param>
        public void SaveFile(string pathfile, bool settings)
        {
            // Takes the encoder settings currently in use from the main window's settings instance
            // before writing them with the project.
            if (settings && _SOLMERENMainWindow.IniClassInstance != null)
            {
                Copy(_SOLMERENMainWindow.IniClassInstance);
                ValidProjectSettings = true;
            }

            StringBuilder sb = ProjectEntries(false);

            if (settings)
            {
                sb.Append(ToStringBuilder("[Settings]", Environment.NewLine,
                    "Bitrate=", AACencBitrateAsString, Environment.NewLine,
                    "Mode=", AACencModeAsString, Environment.NewLine,
                    "Profile=", AACencProfileAsString, Environment.NewLine,
                    "SampleRate=", AACencSampleRateAsString, Environment.NewLine,
                    "SampleRateQualifyer=", AACencSampleRateQualifyerAsString, Environment.NewLine,
                    "ChannelMode=", AACencChannelModeAsString, Environment.NewLine,
                    "ChannelModeQualifyer=", AACencChannelModeQualifyerAsString, Environment.NewLine,
                    "DeleteAACFiles=", AACencDeleteAACFilesAsString, Environment.NewLine,
                    "Multithreads=", MultithreadsAsString, Environment.NewLine));
            }

            ChapterEntries(sb, false);
            // Lyrics are written unescaped, line breaks included, so [Lyrics] must be the last
            // section in the file.
            sb.Append("[Lyrics]" + Environment.NewLine + Lyrics);

            WriteFile(pathfile, sb.ToString(), Encoding.Default);
        }

        /// <summary>
        /// The file given to SSA: tags, cover, chapter source and the output file
        /// </summary>
        public void SavePODFile(string pathfile)
        {
            // Writes the same layout with absolute paths and an Output entry, but without
            // [Settings] or [Lyrics].
            StringBuilder sb = ProjectEntries(true);
            ChapterEntries(sb, true);

            WriteFile(pathfile, sb.ToString(), Encoding.Default);
        }

        /// <summary>
        /// The lyrics text given to mp4tags
        /// </summary>
        public void SaveLyricsFile(string pathfile)
        {
            // mp4tags gets the raw lyrics text in UTF-8 without a byte order mark.
            WriteFile(pathfile, Lyrics, new UTF8Encoding(false));
        }

        private StringBuilder ProjectEntries(bool pod)
        {
            StringBuilder sb = new StringBuilder("[Project]" + Environment.NewLine);

            if (pod)
            {
                // For example, a target "C:\Books\Tale" gives "C:\Books\Tale.m4b" for an audiobook
                // and "C:\Books\Tale.m4a" otherwise.
                Write(sb, "Output", FullFileNameWithoutExtension + (IsAudioBook ? ".m4b" : ".m4a"));
            }

            Write(sb, "IsAudioBook", IsAudioBook ? "true" : "false");
            Write(sb, "BookName", BookName);
            Write(sb, "AlbumName", AlbumName);
            Write(sb, "Artist", Artist);
            Write(sb, "BookYear", BookYear);
            Write(sb, "Comment", Comment);
            Write(sb, "Copyright", Copyright);
            Write(sb, "SourcesPath", SourcesPath);
            Write(sb, "FileName", FileName);
            Write(sb, "CoverPathFile", PathOf(CoverPathFile, pod));
            Write(sb, "CoverHeight", CoverHeight);
            Write(sb, "CoverWidth", CoverWidth);
            Write(sb, "AddCover", AddCover ? "true" : "false");
            Write(sb, "AACPathFile", PathOf(AACPathFile, pod));
            Write(sb, "UseNumberOfChapters", UseNumberOfChapters ? "true" : "false");
            Write(sb, "NumberOfChapters", NumberOfChapters.ToString());
            Write(sb, "Offset", Offset.ToString());
            Write(sb, "ChapterString", ChapterString);
            Write(sb, "GenerateChapterNumbers", GenerateChapterNumbers ? "true" : "false");

            return sb;
        }

        private void ChapterEntries(StringBuilder sb, bool pod)
        {
            int i = 1;

            foreach (SOLMERENCollection item in ChapterFilesCollection.MultipleFilesCollection)
            {
                // Numbers the sections from 1 in list order, whatever the entries' Id values, so a
                // saved file always reads back as a gap-free Chapter1..N.
                sb.Append("[Chapter" + (i++) + "]" + Environment.NewLine);
                Write(sb, "File", PathOf(item.Value, pod));
                Write(sb, "Name", item.Name);
                Write(sb, "IsChapter", item.IsSelected ? "true" : "false");
                // Writes Image only when HasImage is set, so a stale path on an entry without an
                // image is dropped.
                Write(sb, "Image", item.HasImage ? item.Image : "");
            }
        }

        private string PathOf(string pathfile, bool absolute)
        {
            // An empty path stays empty instead of becoming SourcesPath itself.
            if (pathfile == "")
            {
                return "";
            }

            return absolute ? SOLMERENPath.Combine(SourcesPath, pathfile) : GetRelativePathFile(SourcesPath, pathfile);
        }

        private static void Write(StringBuilder sb, string entry, string value)
        {
            // '%' is escaped first; otherwise the "%3B" produced for ';' would be escaped again
            // into "%253B". A null value is written as an empty entry.
            sb.Append(entry + "=" + (value ?? "").Replace("%", "%25").Replace(";", "%3B").Replace("\r", "%0D").Replace("\n", "%0A") + Environment.NewLine);
        }

        private void WriteFile(string pathfile, string text, Encoding encoding)
        {
            try
            {
                // On success Status becomes true. On failure it becomes false and a localized
                // message shows the file name and the exception text.
                File.WriteAllText(pathfile, text, encoding);
                Status = true;
            }
            catch (Exception e)
            {
                Status = false;
                ShowMessageBox(ToStringBuilder(_localization["W_ERROR_WRITE_FILE", "Unable to write file"], " (", Path.GetFileName(pathfile), "): ", e.Message), _localization["W_STATUS", "Status"]);
            }
        }
        #endregion

        #region Paths and chapters
        /// <summary>
        /// Path of file relative to basePath when it lies below it, otherwise file unchanged
        /// </summary>
        public string GetRelativePathFile(string basePath, string file)
        {
            // The base path is trimmed and loses its trailing separators, so "C:\Books\" and
            // "C:\Books" behave the same.
            string root = basePath.Trim().TrimEnd('\\', '/');

            // The file must start with root, ignoring case, followed by a separator and at least
            // one more character. For example, "C:\Bookshelf\a.mp3" is returned unchanged for root
            // "C:\Books" because the next character is 's'.
            if (root == "" || file.Length <= root.Length + 1 || !file.StartsWith(root, StringComparison.OrdinalIgnoreCase) || (file[root.Length] != '\\' && file[root.Length] != '/'))
            {
                return file;
            }

            // For example, "C:\Books\Tale\01.mp3" with root "C:\Books" gives "Tale\01.mp3".
            return file.Substring(root.Length + 1);
        }

        /// <summary>
        /// Chapter length in seconds for a number of chapters, or number of chapters for a chapter length
        /// </summary>
        public int GetDistance(int totalSeconds, int n)
        {
            // Returns -1 when either value is below 1. Otherwise it uses integer division, so 3600
            // seconds over 7 chapters gives 514 (the remainder is dropped), and 3600 over a length
            // of 600 gives 6.
            return (n < 1 || totalSeconds < 1) ? -1 : totalSeconds / n;
        }
        #endregion
    }
}
