/*
 * Holds the user settings for multithreading and the AAC encoder, each as a string field paired
 * with a typed property. Each AsString setter is the only way to change a value. It normalizes the
 * input, falls back to a default for anything unrecognized, and updates both the string and the
 * typed property together. Clear sets every setting to its default by assigning empty strings.
 * Copy replays another instance's strings through the same setters. ConvertEnumToString turns the
 * encoder enums into display text, using the owner's localization for the qualifier labels.
 */
using System;
using System.Windows;

namespace SOLMEREN
{
    public class SOLMERENSettings : SOLMERENObject
    {

        #region BASICS
        /// <summary>
        /// Taken from the owner in InitializeEnvironment; _localization must be set before
        /// ConvertEnumToString formats a qualifier.
        /// </summary>
        protected SOLMERENMainWindow _SOLMERENMainWindow;
        protected MainWindow _MainWindow;
        protected SOLMERENLocalization _localization;

        public SOLMERENSettings(SOLMERENMainWindow owner)
        {
            InitializeEnvironment(owner);
        }

        /// <summary>
        /// Clear runs first inside InitializeEnvironment, then Copy overwrites every default with
        /// the source's values.
        /// </summary>
        public SOLMERENSettings(SOLMERENMainWindow owner, SOLMERENSettings settings)
        {
            InitializeEnvironment(owner);
            Copy(settings);
        }
        #endregion

        #region GENERAL
        private string _multithreads;
        public int Multithreads { get; private set; }

        public string MultithreadsAsString
        {
            get { return _multithreads; }
            // The typed value is always parsed from the stored string, so the two stay in step;
            // input rejected by IsPositiveNumber becomes "1".
            set 
            {
                if (SOLMERENValidation.IsPositiveNumber(value))
                { _multithreads = value; }
                else
                { _multithreads = "1"; }

                Multithreads = System.Convert.ToInt32(_multithreads);
            }
        }
        #endregion


        #region AACENC
        private string _aacenc_bitrate;
        public int AACencBitrate { get; private set; }

        public string AACencBitrateAsString
        {
            get { return _aacenc_bitrate; }
            // Accepts whole numbers from 32000 to 320000 after trimming, e.g. " 192000 " stores
            // "192000" and 192000.
            set
            {
                // Preset so the string holds the default even before the checks below run.
                _aacenc_bitrate = "128000";

                try
                {
                    int v = System.Convert.ToInt32(value.Trim());
                    if (v >= 32000 && v <= 320000)
                    { _aacenc_bitrate = v.ToString(); AACencBitrate = v; }
                    else
                    { _aacenc_bitrate = "128000"; AACencBitrate = 128000; }
                } 
                catch 
                { _aacenc_bitrate = "128000"; AACencBitrate = 128000; }
            }
        }

        /// <summary>
        /// The stored string is the numeric value of a member, so the setter can cast the parsed
        /// string straight back to the enum.
        /// </summary>
        public enum AACencModes { vbr = 1, abr = 2, abr2pass = 3, cbr = 4 };
        private string _aacenc_mode;
        public AACencModes AACencMode { get; private set; }

        public string AACencModeAsString
        {
            get { return _aacenc_mode; }
            set
            {
                // Accepts a name or its number, case-insensitive and trimmed; anything else,
                // including "vbr", "1" and empty input, gives vbr.
                switch (value.Trim().ToLower())
                {
                    case "abr": case "2":
                        _aacenc_mode = "2"; break;
                    case "abr2pass": case "3":
                        _aacenc_mode = "3"; break;
                    case "cbr": case "4":
                        _aacenc_mode = "4"; break;
                    default:
                        _aacenc_mode = "1"; break;
                }
                AACencMode = (AACencModes)System.Convert.ToInt32(_aacenc_mode);
            }
        }

        /// <summary>
        /// automode has the same value as auto, so both are 0 and format the same.
        /// </summary>
        public enum AACencProfiles { auto = 0, automode = auto, lc = 1, he = 2, he2 = 3 };
        private string _aacenc_profile;
        public AACencProfiles AACencProfile { get; private set; }

        public string AACencProfileAsString
        {
            get { return _aacenc_profile; }
            set
            {
                switch (value.Trim().ToLower())
                {
                    case "lc": case "1":
                        _aacenc_profile = "1"; break;
                    case "he": case "2":
                        _aacenc_profile = "2"; break;
                    case "he2": case "3":
                        _aacenc_profile = "3"; break;
                    // Unknown or empty input falls to auto, stored as "0".
                    default:
                        _aacenc_profile = "0"; break;
                }

                AACencProfile = (AACencProfiles)System.Convert.ToInt32(_aacenc_profile);
            }
        }

        private string _aacenc_delete_aac_files;
        public bool AACencDeleteAACFiles { get; private set; }

        public string AACencDeleteAACFilesAsString
        {
            get { return _aacenc_delete_aac_files; }
            set
            {
                // Only a case-insensitive "true" enables deletion; every other value, including
                // empty, gives false.
                if (value.Trim().ToLower() == "true")
                { _aacenc_delete_aac_files = "true"; AACencDeleteAACFiles = true; }                
                else 
                { _aacenc_delete_aac_files = "false"; AACencDeleteAACFiles = false; }
            }
        }

        public enum AACencSampleRates { sr16000 = 16000, sr22050 = 22050, sr24000 = 24000, sr32000 = 32000, sr44100 = 44100, sr48000 = 48000};
        private string _aacenc_sample_rate;
        public AACencSampleRates AACencSampleRate { get; private set; }

        public string AACencSampleRateAsString
        {
            get { return _aacenc_sample_rate; }
            set
            {
                // An "sr" prefix is removed only when something follows it, so "SR48000" becomes
                // "48000" and a bare "sr" is kept and then rejected.
                string valueToLower = value.Trim().ToLower();
                if (valueToLower.Length > 2 && valueToLower.StartsWith("sr"))
                { valueToLower = valueToLower.Substring(2); }

                // Only the six enum rates are accepted, stored without the prefix; anything else
                // gives 44100.
                if (valueToLower == "16000" || valueToLower == "22050" || valueToLower == "24000" || valueToLower == "32000" || valueToLower == "44100" || valueToLower == "48000")
                { _aacenc_sample_rate = valueToLower; }
                else
                { _aacenc_sample_rate = "44100"; }

                AACencSampleRate = (AACencSampleRates)System.Convert.ToInt32(_aacenc_sample_rate); 
            }
        }

        public enum AACencChannelModes { mono = 1, stereo = 2 };
        private string _aacenc_channel_mode;
        public AACencChannelModes AACencChannelMode { get; private set; }

        public string AACencChannelModeAsString 
        {
            get { return _aacenc_channel_mode; }
            set
            {
                switch (value.Trim().ToLower())
                {
                    case "stereo": case "2":
                        _aacenc_channel_mode = "2"; break;
                    case "mono": case "1":
                        _aacenc_channel_mode = "1"; break;
                    // Unrecognized input gives stereo, the same as an explicit "stereo" or "2".
                    default:
                        _aacenc_channel_mode = "2"; break;
                }

                AACencChannelMode = (AACencChannelModes)System.Convert.ToInt32(_aacenc_channel_mode);
            }
        }

        public enum AACencSampleRateQualifyers { auto = 0, automode = auto, force = 1, prefer = 2  };
        private string _aacenc_sample_rate_qualifyer;
        public AACencSampleRateQualifyers AACencSampleRateQualifyer { get; private set; }

        public string AACencSampleRateQualifyerAsString
        {
            get { return _aacenc_sample_rate_qualifyer; }
            set
            {
                switch (value.Trim().ToLower())
                {
                    case "auto": case "0":
                        _aacenc_sample_rate_qualifyer = "0"; break;
                    case "force": case "1":
                        _aacenc_sample_rate_qualifyer = "1"; break;
                    // Only the name "prefer" is matched, not "2"; the default case also yields
                    // "2", so the result is the same.
                    case "prefer":
                        _aacenc_sample_rate_qualifyer = "2"; break;
                    // Empty or unknown input gives prefer, not auto.
                    default:
                        _aacenc_sample_rate_qualifyer = "2"; break;
                }

                AACencSampleRateQualifyer = (AACencSampleRateQualifyers)System.Convert.ToInt32(_aacenc_sample_rate_qualifyer);
            }
        }

        public enum AACencChannelModeQualifyers { force = 1, prefer = 2 };
        private string _aacenc_channel_mode_qualifiyer;
        public AACencChannelModeQualifyers AACencChannelModeQualifyer { get; private set; }

        public string AACencChannelModeQualifyerAsString
        {
            get { return _aacenc_channel_mode_qualifiyer; }
            set
            {
                // Only "force" or "1" selects force; every other input, including empty, gives
                // prefer.
                switch (value.Trim().ToLower())
                {
                    case "force": case "1":
                        _aacenc_channel_mode_qualifiyer = "1"; break;
                    case "prefer":
                        _aacenc_channel_mode_qualifiyer = "2"; break;
                    default:
                        _aacenc_channel_mode_qualifiyer = "2"; break;
                }

                AACencChannelModeQualifyer = (AACencChannelModeQualifyers)System.Convert.ToInt32(_aacenc_channel_mode_qualifiyer);
            }
        }

        /// <summary>
        /// Matches the argument's runtime type name against each enum type, then maps the value to
        /// a label.
        /// </summary>
        public string ConvertEnumToString(object enumeration)
        {
            // Any type outside these six enums, or a value without a case, falls through to the
            // empty string at the end.
            string enumType = enumeration.GetType().ToString();

            if (enumType == typeof(AACencModes).ToString())
            {
                AACencModes aacmode = (AACencModes)enumeration;
                switch (aacmode)
                {
                    case AACencModes.vbr:
                        return "VBR";
                    case AACencModes.abr:
                        return "ABR";
                    case AACencModes.abr2pass:
                        return "ABR 2pass";
                    case AACencModes.cbr:
                        return "CBR";
                }
            }
            else if (enumType == typeof(AACencProfiles).ToString())
            {
                AACencProfiles aacprofiles = (AACencProfiles)enumeration;
                switch (aacprofiles)
                {
                    // Also hit for automode, which has the same value 0.
                    case AACencProfiles.auto:
                        return "Auto";
                    case AACencProfiles.lc:
                        return "Low Complexity";
                    case AACencProfiles.he:
                        return "High Effeciency";
                    case AACencProfiles.he2:
                        return "High Effeciency v2";
                }
            }
            else if (enumType == typeof(AACencSampleRates).ToString())
            {
                AACencSampleRates aacsamplerates = (AACencSampleRates)enumeration;
                switch (aacsamplerates)
                {
                    case AACencSampleRates.sr16000:
                        return "16000";
                    case AACencSampleRates.sr22050:
                        return "22050";
                    case AACencSampleRates.sr24000:
                        return "24000";
                    case AACencSampleRates.sr32000:
                        return "32000";
                    case AACencSampleRates.sr44100:
                        return "44100";
                    case AACencSampleRates.sr48000:
                        return "48000";
                }
            }
            else if (enumType == typeof(AACencChannelModes).ToString())
            {
                AACencChannelModes aacchannelmodes = (AACencChannelModes)enumeration;
                switch (aacchannelmodes)
                {
                    case AACencChannelModes.mono:
                        return "Mono";
                    case AACencChannelModes.stereo:
                        return "Stereo";
                }
            }
            else if (enumType == typeof(AACencSampleRateQualifyers).ToString())
            {
                AACencSampleRateQualifyers aacsampleratequalifyers = (AACencSampleRateQualifyers)enumeration;
                switch (aacsampleratequalifyers)
                {
                    case AACencSampleRateQualifyers.auto:
                        // The qualifier labels pass a key and an English text to the localization
                        // indexer, unlike the fixed labels above.
                        return _localization["W_AUTO", "Auto"];
                    case AACencSampleRateQualifyers.force:
                        return _localization["W_FORCE", "Force"];
                    case AACencSampleRateQualifyers.prefer:
                        return _localization["W_PREFER", "Prefer"];
                }
            }
            else if (enumType == typeof(AACencChannelModeQualifyers).ToString())
            {
                AACencChannelModeQualifyers aacchannelmodequalifyers = (AACencChannelModeQualifyers)enumeration;
                switch (aacchannelmodequalifyers)
                {
                    case AACencChannelModeQualifyers.force:
                        return _localization["W_FORCE", "Force"];
                    case AACencChannelModeQualifyers.prefer:
                        return _localization["W_PREFER", "Prefer"];
                }
            }

            return "";
        }
        #endregion

        #region GLOBAL
        /// <summary>
        /// Each empty string goes through its setter's fallback, giving bitrate 128000, mode vbr,
        /// profile auto, no deletion, 44100, stereo and prefer for both qualifiers; Multithreads
        /// gets whatever IsPositiveNumber makes of an empty string.
        /// </summary>
        public void Clear()
        {
            this.AACencBitrateAsString = "";
            this.AACencChannelModeAsString = "";
            this.AACencChannelModeQualifyerAsString = "";
            this.AACencDeleteAACFilesAsString = "";
            this.AACencModeAsString = "";
            this.AACencProfileAsString = "";
            this.AACencSampleRateAsString = "";
            this.AACencSampleRateQualifyerAsString = "";
            this.MultithreadsAsString = "";
        }

        /// <summary>
        /// Reads the source's normalized strings and sends them through this instance's setters, so
        /// the typed properties are rebuilt rather than copied.
        /// </summary>
        public void Copy(SOLMERENSettings settings)
        {
            this.AACencBitrateAsString = settings.AACencBitrateAsString;
            this.AACencChannelModeAsString = settings.AACencChannelModeAsString;
            this.AACencChannelModeQualifyerAsString = settings.AACencChannelModeQualifyerAsString;
            this.AACencDeleteAACFilesAsString = settings.AACencDeleteAACFilesAsString;
            this.AACencModeAsString = settings.AACencModeAsString;
            this.AACencProfileAsString = settings.AACencProfileAsString;
            this.AACencSampleRateAsString = settings.AACencSampleRateAsString;
            this.AACencSampleRateQualifyerAsString = settings.AACencSampleRateQualifyerAsString;
            this.MultithreadsAsString = settings.MultithreadsAsString;
        }

        /// <summary>
        /// Stores the owner's window and localization before calling Clear, so every field holds a
        /// valid default once a constructor finishes.
        /// </summary>
        private void InitializeEnvironment(SOLMERENMainWindow owner)
        {
            _SOLMERENMainWindow = owner;
            _MainWindow = owner.MainWindowClassInstance;
            _localization = owner.LocalizationClassInstance;
            this.Clear();
        }
        #endregion
    }
}
