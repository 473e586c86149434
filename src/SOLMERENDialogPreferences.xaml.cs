/*
 * Shows and edits the AAC encoder, audio parameter, file, threading and executable-path settings
 * held in the owner's ini object. The constructor builds the XAML controls, then
 * InitializeEnvironment pulls its collaborators from the owner, replaces control texts through the
 * localization indexer and copies the ini values into the controls. Nothing is written back until
 * OK, which turns each control state into a settings string, stores it, refreshes the owner's
 * status bar and thread limit, and closes; Cancel just closes. The executable browse buttons are
 * the exception: a chosen existing file is written to the ini at once.
 */
namespace SOLMEREN
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using DiagProcess = System.Diagnostics.Process;


    public partial class SOLMERENDialogPreferences : Window
    {
        /// <summary>
        /// References taken from the owner in InitializeEnvironment; the handlers below rely on
        /// them, so they are usable only after the constructor has finished.
        /// </summary>
        private SOLMERENMainWindow _SOLMERENMainWindow;
        private MainWindow _MainWindow;
        private SOLMERENCommonDialogs _dialog;
        /// <summary>
        /// The ini object is both the source of the initial control states and the target of OK and
        /// of the browse buttons.
        /// </summary>
        private SOLMERENIni _ini;
        private SOLMERENPod _pod;
        private SOLMERENLocalization _localization;
        private SOLMERENMainWindowControls _controls;


        /// <summary>
        /// The dialog is built for a specific main window, whose properties supply every
        /// collaborator used here.
        /// </summary>
        public SOLMERENDialogPreferences(SOLMERENMainWindow owner)
        {
            // InitializeComponent must run first: InitializeEnvironment reads the Header, Content
            // and ToolTip of named XAML controls, which only exist after this call.
            InitializeComponent();
            InitializeEnvironment(owner);
        }


        /// <summary>
        /// Shared handler for the preset bitrate radio buttons; it moves the slider to the preset
        /// in kbit/s, and only the slider value is saved by OK. A sender that matches no preset
        /// leaves the slider unchanged.
        /// </summary>
        private void radiobutton_preferences_aac_bitrate_Click(object sender, RoutedEventArgs e)
        {
            if (sender.Equals(radiobutton_preferences_aac_bitrate_64))
            {
                slider_preferences_aac_bitrate.Value = 64;
            }
            else if (sender.Equals(radiobutton_preferences_aac_bitrate_96))
            {
                slider_preferences_aac_bitrate.Value = 96;
            }
            else if (sender.Equals(radiobutton_preferences_aac_bitrate_128))
            {
                slider_preferences_aac_bitrate.Value = 128;
            }
            else if (sender.Equals(radiobutton_preferences_aac_bitrate_160))
            {
                slider_preferences_aac_bitrate.Value = 160;
            }
            else if (sender.Equals(radiobutton_preferences_aac_bitrate_192))
            {
                slider_preferences_aac_bitrate.Value = 192;
            }
            else if (sender.Equals(radiobutton_preferences_aac_bitrate_256))
            {
                slider_preferences_aac_bitrate.Value = 256;
            }
        }


        private void radiobutton_preferences_aac_coding_Click(object sender, RoutedEventArgs e)
        {

        }


        private void radiobutton_preferences_aac_profile_Click(object sender, RoutedEventArgs e)
        {

        }


        private void radiobutton_preferences_parameters_Click(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// Converts every control into the ini's string form; the order of the branches below sets
        /// which control wins when several could apply.
        /// </summary>
        private void button_preferences_ok_Click(object sender, RoutedEventArgs e)
        {
            // The slider is in kbit/s and may hold a fraction, so 0.5 is added before truncating
            // to round to the nearest integer before scaling to bit/s: 127.6 becomes (int)128.1 =
            // 128, then 128000, stored as the string "128000".
            _ini.AACencBitrateAsString = ((int)(slider_preferences_aac_bitrate.Value + 0.5) * 1000).ToString();
            // Mode precedence is CBR, then ABR (split by the two-pass checkbox into abr2pass or
            // abr), and VBR when neither radio is checked.
            if ((bool)radiobutton_preferences_aacenc_mode_cbr.IsChecked)
            {
                _ini.AACencModeAsString = SOLMERENSettings.AACencModes.cbr.ToString();
            }
            else if ((bool)radiobutton_preferences_aacenc_mode_abr.IsChecked)
            {
                if ((bool)checkbox_preferences_aacenc_mode_abr2pass.IsChecked)
                {
                    _ini.AACencModeAsString = SOLMERENSettings.AACencModes.abr2pass.ToString();
                }
                else
                {
                    _ini.AACencModeAsString = SOLMERENSettings.AACencModes.abr.ToString();
                }
            }
            else
            {
                _ini.AACencModeAsString = SOLMERENSettings.AACencModes.vbr.ToString();
            }
            // The profile falls back to auto when none of LC, HE or HE2 is checked, matching the
            // default branch used when loading.
            if ((bool)radiobutton_preferences_aacenc_profile_lc.IsChecked)
            {
                _ini.AACencProfileAsString = SOLMERENSettings.AACencProfiles.lc.ToString();
            }
            else if ((bool)radiobutton_preferences_aacenc_profile_he.IsChecked)
            {
                _ini.AACencProfileAsString = SOLMERENSettings.AACencProfiles.he.ToString();
            }
            else if ((bool)radiobutton_preferences_aacenc_profile_he2.IsChecked)
            {
                _ini.AACencProfileAsString = SOLMERENSettings.AACencProfiles.he2.ToString();
            }
            else
            {
                _ini.AACencProfileAsString = SOLMERENSettings.AACencProfiles.auto.ToString();
            }
            // A checked force box stores force; unchecked stores prefer.
            _ini.AACencChannelModeQualifyerAsString = (bool)checkbox_preferences_audio_parameters_channel_mode_force.IsChecked ? SOLMERENSettings.AACencChannelModeQualifyers.force.ToString() : SOLMERENSettings.AACencChannelModeQualifyers.prefer.ToString();
            // Anything other than mono is saved as stereo, the same fallback the loader uses.
            if ((bool)radiobutton_preferences_audio_parameters_channel_mode_mono.IsChecked)
            {
                _ini.AACencChannelModeAsString = SOLMERENSettings.AACencChannelModes.mono.ToString();
            }
            else
            {
                _ini.AACencChannelModeAsString = SOLMERENSettings.AACencChannelModes.stereo.ToString();
            }
            // The auto radio outranks the force checkbox: with auto checked the qualifier is auto
            // whatever the checkbox shows.
            if ((bool)radiobutton_preferences_audio_parameters_sample_rate_auto.IsChecked)
            {
                _ini.AACencSampleRateQualifyerAsString = SOLMERENSettings.AACencSampleRateQualifyers.auto.ToString();
            }
            else if ((bool)checkbox_preferences_audio_parameters_sample_rate_force.IsChecked)
            {
                _ini.AACencSampleRateQualifyerAsString = SOLMERENSettings.AACencSampleRateQualifyers.force.ToString();
            }
            else
            {
                _ini.AACencSampleRateQualifyerAsString = SOLMERENSettings.AACencSampleRateQualifyers.prefer.ToString();
            }
            // With auto selected the rate is not written, so the previously stored rate stays in
            // the ini and is shown again the next time the dialog opens.
            if (!(bool)radiobutton_preferences_audio_parameters_sample_rate_auto.IsChecked)
            {
                if ((bool)radiobutton_preferences_audio_parameters_sample_rate_16000.IsChecked)
                {
                    _ini.AACencSampleRateAsString = SOLMERENSettings.AACencSampleRates.sr16000.ToString();
                }
                else if ((bool)radiobutton_preferences_audio_parameters_sample_rate_22050.IsChecked)
                {
                    _ini.AACencSampleRateAsString = SOLMERENSettings.AACencSampleRates.sr22050.ToString();
                }
                else if ((bool)radiobutton_preferences_audio_parameters_sample_rate_24000.IsChecked)
                {
                    _ini.AACencSampleRateAsString = SOLMERENSettings.AACencSampleRates.sr24000.ToString();
                }
                else if ((bool)radiobutton_preferences_audio_parameters_sample_rate_32000.IsChecked)
                {
                    _ini.AACencSampleRateAsString = SOLMERENSettings.AACencSampleRates.sr32000.ToString();
                }
                else if ((bool)radiobutton_preferences_audio_parameters_sample_rate_48000.IsChecked)
                {
                    _ini.AACencSampleRateAsString = SOLMERENSettings.AACencSampleRates.sr48000.ToString();
                }
                else
                {
                    // 44100 is stored when none of the other rate radios is checked.
                    _ini.AACencSampleRateAsString = SOLMERENSettings.AACencSampleRates.sr44100.ToString();
                }
            }
            // Booleans are stored as the literal strings true and false; on load only the exact
            // string true checks the box.
            _ini.AACencDeleteAACFilesAsString = (bool)checkbox_preferences_files_delete_generated_aac.IsChecked ? "true" : "false";
            _ini.UseProjectSettingsAsString = (bool)checkbox_preferences_use_project_settings.IsChecked ? "true" : "false";
            // Unlike the bitrate, the thread count is truncated rather than rounded: 2.7 is stored
            // as "2".
            _ini.MultithreadsAsString = ((int)slider_preferences_multiplethreads.Value).ToString();
            // Text boxes are saved as typed, with no existence check, whereas the browse buttons
            // accept only existing files.
            _ini.AACencPathFile = textbox_preferences_executable_aacenc.Text;
            _ini.MP4v2PathFile = textbox_preferences_executable_mp4v2.Text;
            _ini.SSAPathFile = textbox_preferences_executable_ssa.Text;
            // After the ini is updated, the owner's status bar is refreshed and the owner also
            // receives the thread count directly, using the same truncation as the stored value.
            _controls.UpdateStatusBar(null);
            _SOLMERENMainWindow.SetMaxAudioProcessCounter((int)slider_preferences_multiplethreads.Value);
            this.Close();
        }


        /// <summary>
        /// Closing without writing leaves the ini as loaded, apart from any path a browse button
        /// already stored.
        /// </summary>
        private void button_preferences_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        
        
        /// <summary>
        /// Shared handler for the three browse buttons and the three web buttons, dispatched on the
        /// sender.
        /// </summary>
        private void button_preferences_executable_Click(object sender, RoutedEventArgs e)
        {
            string FilePath = "";
            if (sender.Equals(button_preferences_executable_ssa))
            {
                // The pieces passed to ToStringBuilder form file-dialog filter pairs of
                // description and pattern separated by |: an .exe entry and an any-file entry,
                // with localized descriptions.
                FilePath = _dialog.ShowOpenFileDialog(_SOLMERENMainWindow.ToStringBuilder(new string[] { _localization["W_EXECUTABLE_SSA", "SSA executable"], " (.exe)|*.exe|", _localization["W_ANY_FILE", "Any File"], " (*.*)|*.*" }));
                // Only an existing file is accepted; otherwise the text box and the ini keep their
                // values.
                if (File.Exists(FilePath))
                {
                    // The chained assignment writes the ini immediately as well as the text box,
                    // so Cancel does not undo a browsed path; OK later writes the same text again.
                    textbox_preferences_executable_ssa.Text = _ini.SSAPathFile = FilePath;
                }
            }
            else if (sender.Equals(button_preferences_executable_mp4v2))
            {
                FilePath = _dialog.ShowOpenFileDialog(_SOLMERENMainWindow.ToStringBuilder(new string[] { _localization["W_EXECUTABLE_MP4V2", "MP4v2 executable"], " (.exe)|*.exe|", _localization["W_ANY_FILE", "Any File"], " (*.*)|*.*" }));
                if (File.Exists(FilePath))
                {
                    textbox_preferences_executable_mp4v2.Text = _ini.MP4v2PathFile = FilePath;
                }
            }
            else if (sender.Equals(button_preferences_executable_aacenc))
            {
                // Same pattern as the other two browse branches, for the encoder path checked when
                // the dialog opens.
                FilePath = _dialog.ShowOpenFileDialog(_SOLMERENMainWindow.ToStringBuilder(new string[] { _localization["W_EXECUTABLE_AACENC", "neroAACenc executable"], " (.exe)|*.exe|", _localization["W_ANY_FILE", "Any File"], " (*.*)|*.*" }));
                if (File.Exists(FilePath))
                {
                    textbox_preferences_executable_aacenc.Text = _ini.AACencPathFile = FilePath;
                }
            }
            else if (sender.Equals(button_preferences_internet_ssa))
            {
                // The web buttons pass a link to Process.Start, which hands it to the system's
                // default handler for links.
                DiagProcess.Start("http://www.slideshow-tool.example/blog/slideshow-assembler.aspx");
            }
            else if (sender.Equals(button_preferences_internet_mp4v2))
            {
                DiagProcess.Start("http://code.google.com/p/mp4v2/");
            }
            else if (sender.Equals(button_preferences_internet_aacenc))
            {
                // The encoder page depends on whether the stored localization is exactly de-DE;
                // any other value gets the other page.
                if (_ini.Localization == "de-DE")
                {
                    DiagProcess.Start("http://www.nero.com/deu/downloads-nerodigital-nero-aac-codec.php");
                }
                else
                {
                    DiagProcess.Start("http://www.nero.com/eng/downloads-nerodigital-nero-aac-codec.php");
                }
            }
        }


        /// <summary>
        /// Collaborators are fetched first because every later step reads _localization or _ini.
        /// </summary>
        private void InitializeEnvironment(SOLMERENMainWindow owner)
        {
            _SOLMERENMainWindow = owner;
            _MainWindow = owner.MainWindowClassInstance;
            _dialog = owner.DialogClassInstance;
            _ini = owner.IniClassInstance;
            _pod = owner.PodClassInstance;
            _localization = owner.LocalizationClassInstance;
            _controls = owner.MainWindowControlsClassInstance;
            // Initialize controls
            // Titles
            this.Title = _localization["W_PREFERENCES", this.Title];
            // Labels in tabitems
            tabitem_preferences_aacenc.Header = _localization["W_ENCODING_AAC",tabitem_preferences_aacenc.Header.ToString()];
            // Each lookup passes the key plus the control's current XAML text; calling ToString on
            // Header, Content or ToolTip needs these set in XAML, since a null value would throw
            // here.
            tabitem_preferences_audio_parameters.Header = _localization["W_AUDIO_PARAMETERS", tabitem_preferences_audio_parameters.Header.ToString()];
            tabitem_preferences_files.Header = _localization["W_FILES", tabitem_preferences_files.Header.ToString()];
            tabitem_preferences_multithreading.Header = _localization["W_MULTITHREADING", tabitem_preferences_multithreading.Header.ToString()];
            tabitem_preferences_executables.Header = _localization["W_EXECUTABLES", tabitem_preferences_executables.Header.ToString()];
            // Labels in groupboxes
            groupbox_preferences_aacenc.Header = _localization["W_ENCODING_AAC", groupbox_preferences_aacenc.Header.ToString()];
            groupbox_preferences_audio_parameters.Header = _localization["W_AUDIO_PARAMETERS", groupbox_preferences_audio_parameters.Header.ToString()];
            groupbox_preferences_files.Header = _localization["W_FILES", groupbox_preferences_files.Header.ToString()];
            groupbox_preferences_project_settings.Header = _localization["W_PROJECT_SETTINGS", groupbox_preferences_project_settings.Header.ToString()];
            groupbox_preferences_multiplethreads.Header = _localization["W_MULTITHREADING", groupbox_preferences_multiplethreads.Header.ToString()];
            groupbox_preferences_executables.Header = _localization["W_EXECUTABLES", groupbox_preferences_executables.Header.ToString()];
            // Labels in tabitems
            label_preferences_aac_bitrate.Content = _localization["W_BITRATE", label_preferences_aac_bitrate.Content.ToString()];
            label_preferences_multiplethreads.Content = _localization["W_THREADS", label_preferences_multiplethreads.Content.ToString()];
            label_preferences_aac_bitrate_mode.Content = _localization["W_BITRATE_MODE", label_preferences_aac_bitrate_mode.Content.ToString()];
            label_preferences_aacenc_profile.Content = _localization["W_PROFILE", label_preferences_aacenc_profile.Content.ToString()];
            label_preferences_audio_parameters_channel_mode.Content = _localization["W_CHANNEL_MODE", label_preferences_audio_parameters_channel_mode.Content.ToString()];
            label_preferences_audio_parameters_sample_rate.Content = _localization["W_SAMPLE_RATE", label_preferences_audio_parameters_sample_rate.Content.ToString()];
            // Tooltips
            slider_preferences_aac_bitrate.ToolTip = _localization["SLIDER_TOOLTIP_AAC_BITRATE", slider_preferences_aac_bitrate.ToolTip.ToString()];
            // Tooltips are localized the same way, so each of these controls needs a tooltip
            // defined in XAML.
            slider_preferences_multiplethreads.ToolTip = _localization["SLIDER_TOOLTIP_MULTIPLETHREADS", slider_preferences_multiplethreads.ToolTip.ToString()];
            radiobutton_preferences_aacenc_mode_vbr.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_MODE_VBR", radiobutton_preferences_aacenc_mode_vbr.ToolTip.ToString()];
            radiobutton_preferences_aacenc_mode_abr.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_MODE_ABR", radiobutton_preferences_aacenc_mode_abr.ToolTip.ToString()];
            radiobutton_preferences_aacenc_mode_cbr.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_MODE_CBR", radiobutton_preferences_aacenc_mode_cbr.ToolTip.ToString()];
            checkbox_preferences_aacenc_mode_abr2pass.Content = _localization["CHECKBOX_2PASS_ENCODING", checkbox_preferences_aacenc_mode_abr2pass.Content.ToString()];
            radiobutton_preferences_aacenc_profile_auto.Content = _localization["W_AUTO", radiobutton_preferences_aacenc_profile_auto.Content.ToString()];
            checkbox_preferences_aacenc_mode_abr2pass.ToolTip = _localization["CHECKBOX_TOOLTIP_2PASS_ENCODING", checkbox_preferences_aacenc_mode_abr2pass.ToolTip.ToString()];
            radiobutton_preferences_aacenc_profile_lc.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_PROFILE_LC", radiobutton_preferences_aacenc_profile_lc.ToolTip.ToString()];
            radiobutton_preferences_aacenc_profile_he.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_PROFILE_HE", radiobutton_preferences_aacenc_profile_he.ToolTip.ToString()];
            radiobutton_preferences_aacenc_profile_he2.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_PROFILE_HE2", radiobutton_preferences_aacenc_profile_he2.ToolTip.ToString()];
            radiobutton_preferences_aacenc_profile_auto.ToolTip = _localization["RADIOBUTTON_TOOLTIP_PREFERENCES_PROFILE_AUTO", radiobutton_preferences_aacenc_profile_auto.ToolTip.ToString()];
            checkbox_preferences_audio_parameters_channel_mode_force.Content = _localization["W_FORCE", checkbox_preferences_audio_parameters_channel_mode_force.Content.ToString()];
            checkbox_preferences_audio_parameters_sample_rate_force.Content = _localization["W_FORCE", checkbox_preferences_audio_parameters_sample_rate_force.Content.ToString()];
            radiobutton_preferences_audio_parameters_sample_rate_auto.Content = _localization["W_AUTO", radiobutton_preferences_audio_parameters_sample_rate_auto.Content.ToString()];
            radiobutton_preferences_audio_parameters_channel_mode_stereo.ToolTip = _localization["RADIOBUTTON_TOOLTIP_AUDIO_PARAMETERS_CHANNEL_MODE_STEREO", radiobutton_preferences_audio_parameters_channel_mode_stereo.ToolTip.ToString()];
            radiobutton_preferences_audio_parameters_channel_mode_mono.ToolTip = _localization["RADIOBUTTON_TOOLTIP_AUDIO_PARAMETERS_CHANNEL_MODE_MONO", radiobutton_preferences_audio_parameters_channel_mode_mono.ToolTip.ToString()];
            checkbox_preferences_audio_parameters_channel_mode_force.ToolTip = _localization["RADIOBUTTON_TOOLTIP_AUDIO_PARAMETERS_CHANNEL_MODE_FORCE", checkbox_preferences_audio_parameters_channel_mode_force.ToolTip.ToString()];
            checkbox_preferences_audio_parameters_sample_rate_force.ToolTip = _localization["RADIOBUTTON_TOOLTIP_AUDIO_PARAMETERS_SAMPLE_RATE_FORCE", checkbox_preferences_audio_parameters_sample_rate_force.ToolTip.ToString()];
            radiobutton_preferences_audio_parameters_sample_rate_auto.ToolTip = _localization["RADIOBUTTON_TOOLTIP_AUDIO_PARAMETERS_SAMPLE_RATE_AUTO", radiobutton_preferences_audio_parameters_sample_rate_auto.ToolTip.ToString()];
            checkbox_preferences_files_delete_generated_aac.Content = _localization["CHECKBOX_PREFERENCES_FILES_DELETE_GENERATED_AAC", checkbox_preferences_files_delete_generated_aac.Content.ToString()];
            checkbox_preferences_files_delete_generated_aac.ToolTip = _localization["CHECKBOX_TOOLTIP_PREFERENCES_FILES_DELETE_GENERATED_AAC", checkbox_preferences_files_delete_generated_aac.ToolTip.ToString()];
            checkbox_preferences_use_project_settings.Content = _localization["CHECKBOX_PREFERENCES_USE_PROJECT_SETTINGS", checkbox_preferences_use_project_settings.Content.ToString()];
            checkbox_preferences_use_project_settings.ToolTip = _localization["CHECKBOX_TOOLTIP_PREFERENCES_USE_PROJECT_SETTINGS", checkbox_preferences_use_project_settings.ToolTip.ToString()];
            // The localized path tooltip is extended with the expected executable file name in
            // parentheses, one per tool.
            textbox_preferences_executable_ssa.ToolTip = _localization["TEXTBOX_TOOLTIP_PATH_AND_FILENAME", textbox_preferences_executable_ssa.ToolTip.ToString()] + " (SSA.exe).";
            textbox_preferences_executable_mp4v2.ToolTip = _localization["TEXTBOX_TOOLTIP_PATH_AND_FILENAME", textbox_preferences_executable_mp4v2.ToolTip.ToString()] + " (mp4tag.exe).";
            textbox_preferences_executable_aacenc.ToolTip = _localization["TEXTBOX_TOOLTIP_PATH_AND_FILENAME", textbox_preferences_executable_aacenc.ToolTip.ToString()] + " (neroAacEnc.exe).";
            // Buttons
            button_preferences_ok.Content = _localization["W_OK", button_preferences_ok.Content.ToString()];
            button_preferences_cancel.Content = _localization["W_CANCEL", button_preferences_cancel.Content.ToString()];

            // Init values
            switch (_ini.AACencMode)
            {
                // abr2pass has no radio of its own; it maps to the ABR radio plus the two-pass
                // checkbox, the inverse of what OK does.
                case SOLMERENSettings.AACencModes.abr2pass:
                    radiobutton_preferences_aacenc_mode_abr.IsChecked = true;
                    checkbox_preferences_aacenc_mode_abr2pass.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencModes.abr:
                    radiobutton_preferences_aacenc_mode_abr.IsChecked = true;
                    checkbox_preferences_aacenc_mode_abr2pass.IsChecked = false;
                    break;
                // CBR and VBR leave the two-pass checkbox at its XAML state; OK ignores that
                // checkbox unless ABR is checked.
                case SOLMERENSettings.AACencModes.cbr:
                    radiobutton_preferences_aacenc_mode_cbr.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencModes.vbr:
                default:
                    radiobutton_preferences_aacenc_mode_vbr.IsChecked = true;
                    break;
            }
            switch (_ini.AACencProfile)
            {
                case SOLMERENSettings.AACencProfiles.lc:
                    radiobutton_preferences_aacenc_profile_lc.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencProfiles.he:
                    radiobutton_preferences_aacenc_profile_he.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencProfiles.he2:
                    radiobutton_preferences_aacenc_profile_he2.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencProfiles.auto:
                default:
                    radiobutton_preferences_aacenc_profile_auto.IsChecked = true;
                    break;
            }
            if (_ini.AACencChannelMode == SOLMERENSettings.AACencChannelModes.mono)
            {
                radiobutton_preferences_audio_parameters_channel_mode_mono.IsChecked = true;
            }
            else
            {
                radiobutton_preferences_audio_parameters_channel_mode_stereo.IsChecked = true;
            }
            if (_ini.AACencChannelModeQualifyer == SOLMERENSettings.AACencChannelModeQualifyers.force)
            {
                checkbox_preferences_audio_parameters_channel_mode_force.IsChecked = true;
            }
            else
            {
                checkbox_preferences_audio_parameters_channel_mode_force.IsChecked = false;
            }
            // A rate radio is checked here even when the qualifier is auto, so that leaving auto
            // later shows the last stored rate.
            switch (_ini.AACencSampleRate)
            {
                case SOLMERENSettings.AACencSampleRates.sr16000:
                    radiobutton_preferences_audio_parameters_sample_rate_16000.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRates.sr22050:
                    radiobutton_preferences_audio_parameters_sample_rate_22050.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRates.sr24000:
                    radiobutton_preferences_audio_parameters_sample_rate_24000.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRates.sr32000:
                    radiobutton_preferences_audio_parameters_sample_rate_32000.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRates.sr48000:
                    radiobutton_preferences_audio_parameters_sample_rate_48000.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRates.sr44100:
                default:
                    radiobutton_preferences_audio_parameters_sample_rate_44100.IsChecked = true;
                    break;
            }
            // Auto checks its radio; force and prefer only set the checkbox and leave the rate
            // radio chosen above.
            switch (_ini.AACencSampleRateQualifyer)
            {
                case SOLMERENSettings.AACencSampleRateQualifyers.auto:
                    radiobutton_preferences_audio_parameters_sample_rate_auto.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRateQualifyers.force:
                    checkbox_preferences_audio_parameters_sample_rate_force.IsChecked = true;
                    break;
                case SOLMERENSettings.AACencSampleRateQualifyers.prefer:
                default:
                    checkbox_preferences_audio_parameters_sample_rate_force.IsChecked = false;
                    break;
            }
            // Any stored value other than the exact string true leaves the box unchecked.
            checkbox_preferences_files_delete_generated_aac.IsChecked = _ini.AACencDeleteAACFilesAsString == "true" ? true : false;
            checkbox_preferences_use_project_settings.IsChecked = _ini.UseProjectSettingsAsString == "true" ? true : false;

            // With a single processor the multithreading tab is disabled and the slider keeps its
            // XAML maximum.
            if (Environment.ProcessorCount > 1)
            {
                // Maximum is raised before the stored thread count is assigned below, because a
                // WPF slider coerces Value into its Minimum to Maximum range and would otherwise
                // clip it.
                slider_preferences_multiplethreads.Maximum = Environment.ProcessorCount;
            }
            else
            {
                tabitem_preferences_multithreading.IsEnabled = false;
            }
            // Paths are shown as stored even when the file is absent; only the encoder path is
            // checked below.
            textbox_preferences_executable_aacenc.Text = _ini.AACencPathFile;
            textbox_preferences_executable_mp4v2.Text = _ini.MP4v2PathFile;
            textbox_preferences_executable_ssa.Text = _ini.SSAPathFile;
            // The ini holds bit/s and the slider kbit/s: 128000 shows as 128.
            slider_preferences_aac_bitrate.Value = (double)(_ini.AACencBitrate / 1000);
            slider_preferences_multiplethreads.Value = (double)_ini.Multithreads;
            // Without an existing encoder file only the executables tab stays enabled and receives
            // focus, so the encoder path has to be set before the other settings can be edited.
            if (!File.Exists(_ini.AACencPathFile))
            {
                tabitem_preferences_aacenc.IsEnabled = false;
                tabitem_preferences_audio_parameters.IsEnabled = false;
                tabitem_preferences_files.IsEnabled = false;
                tabitem_preferences_multithreading.IsEnabled = false;
                tabitem_preferences_executables.Focus();
            }
        }
    }
}
