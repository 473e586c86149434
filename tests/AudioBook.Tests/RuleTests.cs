/*
 * Checks the rules behind projects with literal inputs: chapter spacing, relative and joined
 * paths, number and Windows name checks, and language files read through SOLMERENLocalization and
 * SOLMERENFiles. Each case compares a single result. Only the pod built for each test instance is
 * shared by the cases of one test, and language files are written to the temp folder and deleted
 * afterwards.
 */
using System;
using System.IO;
using System.Text;
using SOLMEREN;
using Xunit;

namespace AudioBook.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// A pod needs an owner; a new main window object is made for each test instance.
        /// </summary>
        private readonly SOLMERENPod _pod = new SOLMERENPod(new SOLMERENMainWindow());

        [Theory]
        [InlineData(3600, 4, 900)]   // 4 chapters of an hour: one every 900 s
        [InlineData(3600, 600, 6)]   // a chapter every 600 s: 6 chapters
        [InlineData(3600, 0, -1)]
        [InlineData(0, 4, -1)]       // unreadable duration
        public void GetDistance_SplitsTheDurationIntoChaptersOrOffsets(int seconds, int n, int expected)
        {
            // The result is the duration divided by the count, read either way: 3600/4 gives 900
            // s, 3600/600 gives 6 chapters. A zero count or a zero duration gives -1.
            Assert.Equal(expected, _pod.GetDistance(seconds, n));
        }

        [Theory]
        [InlineData(@"C:\Books", @"C:\Books\cd1\01.mp3", @"cd1\01.mp3")]
        [InlineData(@"C:\Books\", @"c:\books\01.mp3", @"01.mp3")]
        [InlineData("/books", "/books/cd1/01.mp3", "cd1/01.mp3")]
        [InlineData(@"C:\Books", @"C:\Bookshelf\01.mp3", @"C:\Bookshelf\01.mp3")]
        [InlineData(@"C:\Books", @"D:\01.mp3", @"D:\01.mp3")]
        [InlineData("", @"D:\01.mp3", @"D:\01.mp3")]
        public void GetRelativePathFile_ShortensOnlyFilesBelowTheSources(string sources, string file, string expected)
        {
            // The sources folder is matched ignoring case and a trailing backslash, and only up to
            // a whole folder name, so "Bookshelf" stays absolute. Another drive or empty sources
            // return the file unchanged.
            Assert.Equal(expected, _pod.GetRelativePathFile(sources, file));
        }

        [Fact]
        public void Combine_JoinsSourcesAndEntriesWithoutRepeatingTheirCommonFolder()
        {
            // Blanks and a trailing backslash around the sources are dropped before joining.
            Assert.Equal(Path.Combine(@"C:\Books", @"cd1\01.m4a"), SOLMERENPath.Combine(@" C:\Books\ ", @"cd1\01.m4a"));
            // The sources already end in "cd1", so the entry's leading "cd1" is used once:
            // C:\Books\cd1 plus 01.m4a.
            Assert.Equal(Path.Combine(@"C:\Books\cd1", "01.m4a"), SOLMERENPath.Combine(@"C:\Books\cd1", @"cd1\01.m4a"));
            // A leading ".\" is dropped, while ".." in the next case is kept as is.
            Assert.Equal(Path.Combine(@"C:\Books", "01.m4a"), SOLMERENPath.Combine(@"C:\Books", @".\01.m4a"));
            Assert.Equal(Path.Combine(@"C:\Books", @"..\01.m4a"), SOLMERENPath.Combine(@"C:\Books", @"..\01.m4a"));
            // Null sources give an empty string, not the entry alone.
            Assert.Equal(string.Empty, SOLMERENPath.Combine(null, "01.m4a"));
            // the common folder is a whole folder name; a network share keeps its leading \\
            Assert.Equal(Path.Combine(@"C:\Audio\mycd1", @"cd1\01.m4a"), SOLMERENPath.Combine(@"C:\Audio\mycd1", @"cd1\01.m4a"));
            // Sources with forward slashes still match the entry's "cd1" folder.
            Assert.Equal(Path.Combine("C:/Audio/cd1", "01.m4a"), SOLMERENPath.Combine("C:/Audio/cd1", @"cd1\01.m4a"));
            Assert.Equal(Path.Combine(@"\\srv\books", "01.m4a"), SOLMERENPath.Combine(@"\\srv\books", "01.m4a"));
        }

        [Theory]
        [InlineData("12", true)]
        [InlineData(" 2011 ", true)]
        [InlineData("0", false)]
        [InlineData("", false)]
        [InlineData("1.5", false)]
        public void IsPositiveNumber_AcceptsWholeNumbersAboveZero(string value, bool expected)
        {
            // Blanks around the digits are allowed; zero, empty text and decimals are rejected.
            Assert.Equal(expected, SOLMERENValidation.IsPositiveNumber(value));
        }

        [Theory]
        [InlineData(@"C:\Books\Der Prozess", true, true)]
        [InlineData("Der Prozess.m4b", true, true)]
        [InlineData("", true, false)]
        [InlineData(@"C:\Books\", true, false)]
        [InlineData(@"C:\Books\Wer?", true, false)]
        [InlineData(@"C:\Bo|oks\Prozess", false, true)]
        public void PathAndFileNames_AreCheckedAgainstWindowsRules(string name, bool validPath, bool validFile)
        {
            // A trailing separator or a '?' makes a name fail as a file. The bar in a folder part
            // fails the path check, yet the file-name check accepts that name.
            Assert.Equal((validPath, validFile), (SOLMERENValidation.IsValidPathName(name), SOLMERENValidation.IsValidFileName(name)));
        }

        [Fact]
        public void Localization_TakesGermanFromTheLanguageFileAndTheCallersTextOtherwise()
        {
            // A GUID in the name keeps the file unique, and the ".lng" ending is kept.
            string file = Path.Combine(Path.GetTempPath(), "SOLMEREN.de-DE." + Guid.NewGuid().ToString("N") + ".lng");
            // The line before the section is a comment, and "; Kommentar" after a value must be
            // cut off, leaving "Abbrechen".
            File.WriteAllText(file, "; Sprachdatei" + Environment.NewLine + "[de-DE]" + Environment.NewLine + "MENU_FILE_OPEN=Öffnen" + Environment.NewLine + "W_ABORT=Abbrechen ; Kommentar" + Environment.NewLine, Encoding.Default);
            string second = file + ".2";
            // The section line carries a comment, and '=' has blanks around it, which must not end
            // up in the key or value.
            File.WriteAllText(second, "[de-DE] ; Deutsch" + Environment.NewLine + "W_ABORT = Abbruch" + Environment.NewLine, Encoding.Default);

            try
            {
                SOLMERENLocalization german = new SOLMERENLocalization("de-DE", file);

                Assert.Equal("de-DE", german.Localization);
                Assert.Equal("Öffnen", german["MENU_FILE_OPEN", "Open"]);
                Assert.Equal("Abbrechen", german["W_ABORT", "Abort"]);
                // A key missing from the file yields the caller's text, and so do a missing file
                // and en-US with no file.
                Assert.Equal("Status", german["W_STATUS", "Status"]);
                Assert.Equal("Open", new SOLMERENLocalization("de-DE", file + ".missing")["MENU_FILE_OPEN", "Open"]);
                Assert.Equal("Open", new SOLMERENLocalization("en-US", "")["MENU_FILE_OPEN", "Open"]);
                // a comment after the section name, blanks around '='
                Assert.Equal("Abbruch", new SOLMERENLocalization("de-DE", second)["W_ABORT", "Abort"]);
                // reading another file replaces the lines read before
                SOLMERENFiles lng = new SOLMERENFiles(file);
                Assert.True(lng.ReadFile(second));
                // After the second file is read, a key found only in the first reads as an empty
                // string.
                Assert.Equal(("Abbruch", ""), (lng["de-DE", "W_ABORT"], lng["de-DE", "MENU_FILE_OPEN"]));
            }
            finally
            {
                // The finally block deletes both files even when an assertion fails.
                File.Delete(file);
                File.Delete(second);
            }
        }

        [Fact]
        public void Localization_Deutsch_ReadsTheShippedGermanTexts()
        {
            // the build copies SOLMEREN.de-DE.lng beside AudioBook.exe, and through the project reference beside these tests
            string file = Path.Combine(Path.GetDirectoryName(typeof(RuleTests).Assembly.Location), Path.GetFileName(new SOLMERENIni(new SOLMERENMainWindow()).LanguageFile_deDE));
            SOLMERENLocalization german = new SOLMERENLocalization("de-DE", file);

            // The underscore stays in the text, where WPF shows it as the access-key marker.
            Assert.Equal("Ö_ffnen", german["MENU_FILE_OPEN", "_Open"]);
        }
    }
}
