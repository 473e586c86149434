/*
 * Keeps the program-wide settings. The constructor fixes the paths of the settings file, the
 * German language file, the default tool locations beside the program and the temporary files, and
 * then loads the settings file at once. ReadFile and SaveFile handle the same three sections and
 * keys, so a saved file reads back into the same values. The encoder and multithreading values
 * pass through AsString properties inherited from SOLMERENSettings, which parse the text. Status
 * tells whether the last read or write worked, and a failed save also shows a message.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SOLMEREN
{
    /// <summary>
    /// Program settings file (SOLMEREN.ini next to the program): language, encoder settings,
    /// multithreading and the paths of the external tools, which are expected next to the program
    /// by default. Read with SOLMERENFiles, written in the same [caption] entry=value form.
    /// </summary>
    public class SOLMERENIni : SOLMERENSettings
    {
        /// <summary>
        /// Normalized text of UseProjectSettings: "true" or "false" once the setter has run.
        /// </summary>
        private string _use_project_settings;

        public SOLMERENIni(SOLMERENMainWindow owner)
            : base(owner)
        {
            // Trimming the separators means SOLMERENIniPath never ends in '\' or '/'.
            SOLMERENIniPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            SOLMERENIniPathFile = Path.Combine(SOLMERENIniPath, "SOLMEREN.ini");
            LanguageFile_deDE = Path.Combine(SOLMERENIniPath, "SOLMEREN.de-DE.lng");

            // These are the fixed default locations of the three tools beside the program.
            // ReadFile fills the separate SSAPathFile, MP4v2PathFile and AACencPathFile and leaves
            // these unchanged.
            SSADefaultPathFile = Path.Combine(SOLMERENIniPath, "SSA.exe");
            MP4v2DefaultPathFile = Path.Combine(SOLMERENIniPath, "mp4tags.exe");
            AACencDefaultPathFile = Path.Combine(SOLMERENIniPath, "neroAacEnc.exe");

            // The temporary files use fixed names in the temp folder, so the same files are reused
            // rather than created fresh.
            TempPODPathFile = Path.Combine(Path.GetTempPath(), "SOLMEREN.pod");
            TempLyricsPathFile = Path.Combine(Path.GetTempPath(), "SOLMEREN.lyrics.txt");
            TempNotepadPathFile = Path.Combine(Path.GetTempPath(), "SOLMEREN.xod.txt");
            // The POD path is wrapped in double quotes so it stays a single command-line argument
            // even when the temp folder path contains spaces.
            SSADefaultArgument = "\"" + TempPODPathFile + "\"";

            // Cleared before reading because the project file in use is not stored in the settings
            // file.
            PODPathFile = "";
            ReadFile(SOLMERENIniPathFile);
        }

        public string SOLMERENIniPath { get; private set; }
        public string SOLMERENIniPathFile { get; private set; }
        public string LanguageFile_deDE { get; private set; }
        public string Localization { get; set; }

        // project file in use (not kept in the settings file)
        public string PODPathFile { get; set; }

        public string SSAPathFile { get; set; }
        public string MP4v2PathFile { get; set; }
        public string AACencPathFile { get; set; }
        public string SSADefaultPathFile { get; private set; }
        public string MP4v2DefaultPathFile { get; private set; }
        public string AACencDefaultPathFile { get; private set; }
        public string SSADefaultArgument { get; private set; }

        public string TempPODPathFile { get; private set; }
        public string TempLyricsPathFile { get; private set; }
        public string TempNotepadPathFile { get; private set; }

        public bool UseProjectSettings { get; private set; }

        public string UseProjectSettingsAsString
        {
            get { return _use_project_settings; }
            set
            {
                // Only "true", after trimming and ignoring case, counts as true. For example, "
                // TRUE " sets UseProjectSettings and stores "true", while "yes" or an empty entry
                // stores "false".
                UseProjectSettings = value.Trim().ToLower() == "true";
                _use_project_settings = UseProjectSettings ? "true" : "false";
            }
        }

        public void ReadFile(string pathfile)
        {
            SOLMERENFiles ini = new SOLMERENFiles(pathfile);

            // An empty entry falls back to the system UI language: de-DE when its two-letter code
            // is "de", otherwise en-US.
            Localization = ini["General", "Localization"];
            if (Localization == "")
            {
                Localization = (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de") ? "de-DE" : "en-US";
            }

            UseProjectSettingsAsString = ini["General", "UseProjectSettings"];
            MultithreadsAsString = ini["General", "Multithreads"];

            AACencBitrateAsString = ini["AACenc", "Bitrate"];
            AACencModeAsString = ini["AACenc", "Mode"];
            AACencProfileAsString = ini["AACenc", "Profile"];
            AACencSampleRateAsString = ini["AACenc", "SampleRate"];
            AACencSampleRateQualifyerAsString = ini["AACenc", "SampleRateQualifyer"];
            AACencChannelModeAsString = ini["AACenc", "ChannelMode"];
            AACencChannelModeQualifyerAsString = ini["AACenc", "ChannelModeQualifyer"];
            AACencDeleteAACFilesAsString = ini["AACenc", "DeleteAACFiles"];

            // Tool paths are taken exactly as written and may be empty; the defaults computed in
            // the constructor stay separate.
            SSAPathFile = ini["Executables", "SSA"];
            MP4v2PathFile = ini["Executables", "MP4v2"];
            AACencPathFile = ini["Executables", "AACenc"];

            // Status reflects whether SOLMERENFiles could read the file; the assignments above run
            // in either case.
            Status = ini.Status;
        }

        public void SaveFile()
        {
            // Writes back to SOLMEREN.ini in the program folder.
            SaveFile(SOLMERENIniPathFile);
        }

        public void SaveFile(string pathfile)
        {
            string nl = Environment.NewLine;

            // Writes the same sections and keys that ReadFile reads. PODPathFile and the temporary
            // paths are not stored.
            string text = ToStringBuilder(
                "[General]", nl,
                "Localization=", Localization, nl,
                "UseProjectSettings=", UseProjectSettingsAsString, nl,
                "Multithreads=", MultithreadsAsString, nl,
                "[AACenc]", nl,
                "Bitrate=", AACencBitrateAsString, nl,
                "Mode=", AACencModeAsString, nl,
                "Profile=", AACencProfileAsString, nl,
                "SampleRate=", AACencSampleRateAsString, nl,
                "SampleRateQualifyer=", AACencSampleRateQualifyerAsString, nl,
                "ChannelMode=", AACencChannelModeAsString, nl,
                "ChannelModeQualifyer=", AACencChannelModeQualifyerAsString, nl,
                "DeleteAACFiles=", AACencDeleteAACFilesAsString, nl,
                "[Executables]", nl,
                "SSA=", SSAPathFile, nl,
                "MP4v2=", MP4v2PathFile, nl,
                "AACenc=", AACencPathFile, nl);

            try
            {
                // Uses Encoding.Default, the same encoding SOLMERENPod uses for project files.
                // Success sets Status to true so callers can check the outcome.
                File.WriteAllText(pathfile, text, Encoding.Default);
                Status = true;
            }
            catch (Exception e)
            {
                // On any write error, Status becomes false and the exception text is shown with
                // the class name as the caption.
                Status = false;
                ShowMessageBox(e.Message, MyClassName());
            }
        }
    }
}
