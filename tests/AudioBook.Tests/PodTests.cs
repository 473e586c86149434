/*
 * Saves SOLMERENPod projects to .xod, .pod and lyrics files and SOLMERENIni to its ini file, then
 * reads each back and compares values. Each result is checked with a new SOLMERENPod or a
 * SOLMERENFiles reader. xUnit builds a new PodTests for each test, so each test gets its own
 * temporary folder and owner. The ini file sits in the program's base directory and is shared by
 * every test, so Dispose deletes it and the assembly runs its tests one at a time.
 */
using System;
using System.IO;
using System.Text;
using SOLMEREN;
using Xunit;

// SOLMERENIni reads and writes SOLMEREN.ini next to the program: the tests that touch it run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioBook.Tests
{
    public class PodTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits without dashes, which gives each instance a
        /// folder name no other run uses.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "AudioBookTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The pod and the ini of a test share this owner, which is how a saved project finds the
        /// settings in use.
        /// </summary>
        private readonly SOLMERENMainWindow _owner = new SOLMERENMainWindow();

        public PodTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The recursive delete removes the folder together with every project, .pod and lyrics
            // file the test saved in it.
            Directory.Delete(_dir, true);
            // This removes the ini written by SaveFile, so the next test's new SOLMERENIni starts
            // without it; File.Delete does not throw when the file is absent.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SOLMEREN.ini"));
        }

        /// <summary>
        /// The values cover awkward text: the artist has a semicolon, the comment a line break and
        /// a percent sign, and a chapter name an umlaut. After a round trip, each must come back
        /// unchanged.
        /// </summary>
        private SOLMERENPod Project()
        {
            SOLMERENPod pod = new SOLMERENPod(_owner);
            pod.BookName = "Der Prozess";
            pod.AlbumName = "Album";
            pod.Artist = "Kafka; Franz";
            pod.BookYear = "1925";
            pod.Comment = "Zeile 1" + Environment.NewLine + "100% Zeile 2";
            pod.Copyright = "(c) 1925";
            pod.SourcesPath = _dir;
            pod.FileName = "Prozess.m4b";
            pod.PathFileName = Path.Combine(_dir, "Prozess.m4b");
            // The cover path is absolute under the sources folder, yet it reads back as
            // "cover.jpg", relative to SourcesPath.
            pod.CoverPathFile = Path.Combine(_dir, "cover.jpg");
            pod.CoverHeight = "300";
            pod.CoverWidth = "200";
            pod.AddCover = true;
            pod.GenerateChapterNumbers = true;
            pod.Lyrics = "[00:00.00] Kapitel 1" + Environment.NewLine + "[01:00.00] Kapitel 2";
            pod.ChapterFilesCollection.MultipleFilesCollection.Add(new SOLMERENCollection { Id = 1, IsSelected = true, Name = "Verhaftung", Value = Path.Combine("cd1", "01.m4a"), HasImage = true, Image = Path.Combine(_dir, "k1.png") });
            // The second entry is unselected and has no image, with an empty Image string, so both
            // flag values go through the file.
            pod.ChapterFilesCollection.MultipleFilesCollection.Add(new SOLMERENCollection { Id = 2, IsSelected = false, Name = "Gespräch", Value = Path.Combine("cd1", "02.m4a"), HasImage = false, Image = "" });
            return pod;
        }

        [Fact]
        public void SaveAndOpenProject_KeepsEveryPropertyTheChapterListAndTheSettingsInUse()
        {
            SOLMERENIni ini = new SOLMERENIni(_owner);
            ini.AACencModeAsString = "cbr";
            ini.AACencBitrateAsString = "96000";
            // The ini is set on the owner before saving, so SaveFile(file, true) writes cbr and
            // 96000, which come back as ValidProjectSettings with an enum mode and an int bitrate.
            _owner.IniClassInstance = ini;
            string file = Path.Combine(_dir, "project.xod");

            Project().SaveFile(file, true);
            SOLMERENPod read = new SOLMERENPod(_owner);

            // ReadFile reports success as true; the values below are only meaningful after it.
            Assert.True(read.ReadFile(file));
            Assert.Equal(new[] { "Der Prozess", "Album", "Kafka; Franz", "1925", "Zeile 1" + Environment.NewLine + "100% Zeile 2", "(c) 1925", _dir, "Prozess.m4b", "cover.jpg", "300", "200" },
                new[] { read.BookName, read.AlbumName, read.Artist, read.BookYear, read.Comment, read.Copyright, read.SourcesPath, read.FileName, read.CoverPathFile, read.CoverHeight, read.CoverWidth });
            Assert.True(read.AddCover && read.GenerateChapterNumbers && read.IsAudioBook);
            // The expected value is SourcesPath joined with FileName minus ".m4b", here _dir and
            // "Prozess".
            Assert.Equal(Path.Combine(_dir, "Prozess"), read.FullFileNameWithoutExtension);
            Assert.Equal("[00:00.00] Kapitel 1" + Environment.NewLine + "[01:00.00] Kapitel 2", read.Lyrics);
            Assert.True(read.ValidProjectSettings);
            Assert.Equal(SOLMERENSettings.AACencModes.cbr, read.AACencMode);
            Assert.Equal(96000, read.AACencBitrate);

            Assert.Collection(read.ChapterFilesCollection.MultipleFilesCollection,
                a => Assert.Equal((1, true, "Verhaftung", Path.Combine("cd1", "01.m4a"), true, Path.Combine(_dir, "k1.png")), (a.Id, a.IsSelected, a.Name, a.Value, a.HasImage, a.Image)),
                b => Assert.Equal((2, false, "Gespräch", Path.Combine("cd1", "02.m4a"), false, ""), (b.Id, b.IsSelected, b.Name, b.Value, b.HasImage, b.Image)));
            // the entries' audio properties are read from the files below the sources path
            Assert.Equal(new[] { Path.Combine(_dir, "cd1", "01.m4a"), Path.Combine(_dir, "cd1", "02.m4a") }, read.ChapterFilesCollection.UpdatedFiles);
        }

        [Fact]
        public void SingleFileProjectWithoutSettings_OpensWithTheEncoderSettingsLeftAlone()
        {
            SOLMERENPod pod = new SOLMERENPod(_owner) { IsAudioBook = false, SourcesPath = _dir, AACPathFile = "book.m4a", UseNumberOfChapters = true, NumberOfChapters = 12, Offset = 300, ChapterString = "Teil" };
            string file = Path.Combine(_dir, "single.xod");

            // Saved without the second argument and with no ini on this owner, the project holds
            // no encoder settings.
            pod.SaveFile(file);
            SOLMERENPod read = new SOLMERENPod(_owner);

            Assert.True(read.ReadFile(file));
            Assert.False(read.IsAudioBook);
            // Lyrics were never set, yet they read back as an empty string, not null.
            Assert.Equal(("book.m4a", true, 12, 300, "Teil", ""), (read.AACPathFile, read.UseNumberOfChapters, read.NumberOfChapters, read.Offset, read.ChapterString, read.Lyrics));
            // Without saved settings the project reports no valid settings, and the chapter list
            // stays empty.
            Assert.False(read.ValidProjectSettings);
            Assert.Empty(read.ChapterFilesCollection.MultipleFilesCollection);
        }

        [Fact]
        public void PodAndLyricsFiles_GiveSsaTheOutputAndAbsolutePathsAndMp4tagsTheLyrics()
        {
            SOLMERENPod pod = Project();
            string podfile = Path.Combine(_dir, "SOLMEREN.pod");
            string lyricsfile = Path.Combine(_dir, "lyrics.txt");

            pod.SavePODFile(podfile);
            pod.SaveLyricsFile(lyricsfile);

            SOLMERENFiles ssa = new SOLMERENFiles(podfile);
            // Output is absolute, built from the sources path and the file name's base with
            // ".m4b"; the single-file test below expects ".m4a" instead.
            Assert.Equal(Path.Combine(_dir, "Prozess") + ".m4b", ssa["Project", "Output"]);
            Assert.Equal(Path.Combine(_dir, "cover.jpg"), ssa["Project", "CoverPathFile"]);
            Assert.Equal(Path.Combine(_dir, "cd1", "01.m4a"), ssa["Chapter1", "File"]);
            // The unselected second entry is written as IsChapter with the lowercase text "false".
            Assert.Equal("false", ssa["Chapter2", "IsChapter"]);
            // The .pod file holds no Settings or Lyrics section; the lyrics go to their own UTF-8
            // file, read back here with that encoding.
            Assert.False(ssa.CaptionExists("Settings") || ssa.CaptionExists("Lyrics"));
            Assert.Equal(pod.Lyrics, File.ReadAllText(lyricsfile, Encoding.UTF8));

            // a .pod file opens as a project, its paths relative to the sources again
            SOLMERENPod read = new SOLMERENPod(_owner);
            Assert.True(read.ReadFile(podfile));
            Assert.Equal(Path.Combine("cd1", "01.m4a"), read.ChapterFilesCollection.MultipleFilesCollection[0].Value);
            Assert.Equal("cover.jpg", read.CoverPathFile);
        }

        [Fact]
        public void SingleFilePod_NamesTheM4aThatIsRenamedToM4bAfterwards()
        {
            // FileName has no extension here, and AACPathFile is relative to SourcesPath.
            SOLMERENPod pod = new SOLMERENPod(_owner) { IsAudioBook = false, SourcesPath = _dir, FileName = "Hörbuch", AACPathFile = "book.m4a" };
            string podfile = Path.Combine(_dir, "single.pod");

            pod.SavePODFile(podfile);

            SOLMERENFiles ssa = new SOLMERENFiles(podfile);
            Assert.Equal(Path.Combine(_dir, "Hörbuch") + ".m4a", ssa["Project", "Output"]);
            // The single source file is written with its absolute path, joined to SourcesPath.
            Assert.Equal(Path.Combine(_dir, "book.m4a"), ssa["Project", "AACPathFile"]);
        }

        [Fact]
        public void Ini_WrittenOnCloseIsReadAtNextStart()
        {
            SOLMERENIni ini = new SOLMERENIni(_owner);
            ini.Localization = "de-DE";
            // The AsString setters take text, as typed in the ini; the reader below expects 3, the
            // abr2pass and he enum values and sr22050 from it.
            ini.MultithreadsAsString = "3";
            ini.AACencModeAsString = "abr2pass";
            ini.AACencProfileAsString = "he";
            ini.AACencSampleRateAsString = "22050";
            ini.AACencDeleteAACFilesAsString = "true";
            ini.UseProjectSettingsAsString = "true";
            ini.SSAPathFile = Path.Combine(_dir, "SSA.exe");
            ini.PODPathFile = Path.Combine(_dir, "project.xod");

            ini.SaveFile();
            // A new instance reads the file written by SaveFile, as a new program start would.
            SOLMERENIni next = new SOLMERENIni(_owner);

            // Status is true when the ini was found and read.
            Assert.True(next.Status);
            Assert.Equal(("de-DE", 3, SOLMERENSettings.AACencModes.abr2pass, SOLMERENSettings.AACencProfiles.he, SOLMERENSettings.AACencSampleRates.sr22050, true, true),
                (next.Localization, next.Multithreads, next.AACencMode, next.AACencProfile, next.AACencSampleRate, next.AACencDeleteAACFiles, next.UseProjectSettings));
            Assert.Equal(Path.Combine(_dir, "SSA.exe"), next.SSAPathFile);
            // the project in use is not kept: a new start begins with no project
            Assert.Equal("", next.PODPathFile);
        }
    }
}
