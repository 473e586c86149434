/*
 * Coordinates the main window of an audiobook builder: it creates the ini, localization, dialog,
 * pod project, file collection and process helpers, and routes menu, toolbar and list events to
 * them by comparing the sender with named window controls. A compilation runs in two stages
 * through ButtonStart. First, MP3 and WAV sources go to an audio converter whose workers take
 * slots with GetFreeAudioConverterProcess and give them back with ReleaseAudioConverterProcess.
 * When the last conversion is released, ButtonStart is re-entered with this as sender and the
 * temporary POD and lyrics files are passed to the SSA process. A run flag, set by ButtonStart and
 * cleared by ButtonStop, gates status text and progress updates, and SetActiveSettings swaps
 * per-project settings into the ini and back.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using System.Windows.Shell;

namespace SOLMEREN
{
    public class SOLMERENMainWindow : SOLMERENObject
    {
        /// <summary>
        /// Public monitor object shared with converter code: ReleaseAudioConverterProcess and
        /// AdjustAudioConverterProcesses call PulseAll on it to wake every thread waiting for a
        /// free conversion slot.
        /// </summary>
        public object lockActiveAudioProcess = new object();

        /// <summary>
        /// Public view of the run flag; run is 0 and stop is 1, and GetProcessAndThreadStatus maps
        /// the private bool onto these values.
        /// </summary>
        public enum SOLMERENProcessAndThreadStatus
        {
            run = 0,
            stop
        };

        /// <summary>
        /// The declaration order matters: SetTaskBarIndicationStatus compares these values
        /// numerically, so other senders can only raise the state from normal (0) to warning (1) to
        /// error (2).
        /// </summary>
        public enum SOLMERENTaskBarIndicationStatus
        {
            normal = 0,
            warning,
            error
        };

        private MainWindow _MainWindow;
        private SOLMERENMainWindowControls _controls;
        private SOLMERENCommonDialogs _dialog;
        private SOLMERENIni _ini;
        private SOLMERENPod _pod;
        private SOLMERENLocalization _localization;
        private SOLMERENAudioFileProperties _properties;
        private SOLMERENMultipleFilesCollection _collection;
        /// <summary>
        /// Checks which external executables are present and starts the SSA process;
        /// CheckExecutables also decides which file types the open dialogs offer.
        /// </summary>
        private SOLMERENProcess _process;
        private SOLMERENAudioConverter _audioconverter;
        private SOLMERENSettings _settings;

        /// <summary>
        /// Cover previews keyed by the lower-cased full path, so each cover file is decoded once
        /// per session; entries are never removed.
        /// </summary>
        private Dictionary<String, BitmapImage> _image_cache;

        /// <summary>
        /// Cache key of the cover shown last; SetCoverEntries compares against it to decide whether
        /// to overwrite the height and width boxes.
        /// </summary>
        private String _current_image = "";
        private Object _lockProgressBar = new Object();
        private Object _lockLastAudioProcessCounter = new Object();
        private Object _lockActiveAudioProcessCounter = new Object();
        private Object _lockActiveAudioProcessList = new Object();
        private Object _lockTextboxStatus = new Object();
        private Object _lockTaskBarIndicationStatus = new Object();
        /// <summary>
        /// Number of MP3/WAV conversions still outstanding in the current run; when it reaches zero
        /// the SSA stage may start.
        /// </summary>
        private int _lastAudioProcessCounter;
        /// <summary>
        /// Conversion slots currently in use, kept between 0 and _maxAudioProcessCounter under
        /// _lockActiveAudioProcessCounter.
        /// </summary>
        private int _activeAudioProcessCounter;
        private int _maxAudioProcessCounter;
        /// <summary>
        /// True only between ButtonStart and ButtonStop; while false, status text is dropped and
        /// the progress bars are held at zero.
        /// </summary>
        private bool _processAndThreadStatus;
        private SOLMERENTaskBarIndicationStatus _taskBarIndicationStatus;
        /// <summary>
        /// True while the ini holds values loaded for an open project, meaning the global values
        /// are backed up in _settings.
        /// </summary>
        private bool _projectSettingsActive;

        /// <summary>
        /// Worker threads and external processes registered for the run, guarded by
        /// _lockActiveAudioProcessList so ButtonStop can abort or kill them all; they are emptied
        /// only when the next run starts.
        /// </summary>
        private List<Thread> AudioThreads;
        private List<Process> AudioProcesses;
        private DateTime _timestart;

        public SOLMERENMainWindow(MainWindow owner, String[] args)
        {
            // Final selects whether the About box shows the shortened Version or the full Build
            // string.
            Final = true;
            Build = "3.0.2.1";
            InitializeEnvironment(owner, args);
        }

        private void InitializeEnvironment(MainWindow owner, String[] args)
        {
            // A file path is taken from the command line only when exactly one argument is given;
            // otherwise StartArgument is empty.
            StartArgument = (args.Length == 1) ? args[0] : "";

            _MainWindow = owner;
            // The ini is created first because the localization arguments and the thread count
            // below are read from it.
            _ini = new SOLMERENIni(this);
            // A separate language file is passed only for German; every other locale gets an empty
            // file path.
            _localization = new SOLMERENLocalization(_ini.Localization, (_ini.Localization == "de-DE") ? _ini.LanguageFile_deDE : "");
            _dialog = new SOLMERENCommonDialogs(this);
            _pod = new SOLMERENPod(this);
            _properties = new SOLMERENAudioFileProperties(this);
            // _collection is the pod's own ChapterFilesCollection object, not a copy, so edits
            // through either name affect the same list.
            _collection = _pod.ChapterFilesCollection;
            _process = new SOLMERENProcess(this);
            _audioconverter = new SOLMERENAudioConverter(this);
            _controls = new SOLMERENMainWindowControls(this);
            _settings = new SOLMERENSettings(this);
            _image_cache = new Dictionary<String, BitmapImage>();

            // Property read errors are not shown while the window is being built.
            _properties.ShowErrorMessages = false;
            _controls.UpdateStatusBar(null);

            WorkStepsWAV = 0;
            WorkStepsMP3 = 0;
            WorkStepsM4A = 0;
            WorkStepsAudio = 0;

            _lastAudioProcessCounter = 0;
            _activeAudioProcessCounter = 0;
            _processAndThreadStatus = false;
            _taskBarIndicationStatus = SOLMERENTaskBarIndicationStatus.normal;
            _projectSettingsActive = false;

            AudioThreads = new List<Thread>();
            AudioProcesses = new List<Process>();
            MP3 = new List<int>();
            WAV = new List<int>();
            M4A = new List<int>();

            // A missing or non-positive thread setting falls back to one worker;
            // SetMaxAudioProcessCounter then caps the value at the processor count.
            SetMaxAudioProcessCounter(Convert.ToInt32(SOLMERENValidation.IsPositiveNumber(_ini.MultithreadsAsString) ? _ini.MultithreadsAsString : "1"));
            // Runs once at startup only, which is why a language change made later needs a
            // restart.
            SetLocalization();

            // With one argument the file is opened as a project and the tabs are chosen from its
            // type; without arguments the window starts in multiple-files mode.
            if(args.Length == 1)
            {
                Startup(this, new RoutedEventArgs(), args[0]);
            }
            else
            {
                _MainWindow.tabitem_singlefile.IsEnabled = false;
                _MainWindow.tabitem_multiplefiles.IsEnabled = true;
                _MainWindow.tabitem_multiplefiles.Focus();
            }

            _MainWindow.textblock_statusbar_version.Text = _localization["W_VERSION", "Version"] + " " + Version;
        }

        /// <summary>
        /// An empty path clears the property list; any other path is read and the single-file list
        /// view is bound to the resulting name/value pairs.
        /// </summary>
        public void WriteAudioFileProperties(String file)
        {
            if(file == "")
            {
                _properties.Clear();
                return;
            }

            _properties.ReadFile(file);
            _MainWindow.listview_singlefile_properties.ItemsSource = _properties.NameValueCollection;
        }

        /// <summary>
        /// Each branch belongs to one button or menu item, and a dialog result of "" means the user
        /// cancelled, so nothing is changed.
        /// </summary>
        public void ButtonOpen(object sender, RoutedEventArgs e)
        {
            String filename = "";

            // The menu entry and the toolbar button both open a project or POD file, which Startup
            // then loads in full.
            if(sender.Equals(_MainWindow.menu_file_open) || sender.Equals(_MainWindow.button_toolbar_open))
            {
                filename = _dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_SOLMEREN_PROJECT_FILE", "SOLMEREN Project File"], " (*.xod)|*.xod|", _localization["W_POD_FILE", "POD file"], " (*.pod)|*.pod"));

                if(filename != "")
                {
                    Startup(sender, e, filename);
                }
            }
            else if(sender.Equals(_MainWindow.button_singlefile_aacfile_open))
            {
                // MP3 and WAV files are offered only when the AAC encoder executable is found,
                // since they must be encoded first; otherwise the filter allows M4A files only.
                if(_process.CheckExecutables(SOLMERENProcess.SOLMERENProcessExecutables.aacenc, false))
                {
                    filename = _dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_AUDIO_FILE", "Audio File"], " (*.m4a, *.mp3, *.wav)|*.m4a;*.mp3;*.wav;|", _localization["W_AAC_FILE", "AAC File"], " (*.m4a)|*.m4a|", _localization["W_MP3_FILE", "MP3 File"], " (*.mp3)|*.mp3|", _localization["W_WAV_FILE", "WAV File"], " (*.wav)|*.wav"));
                }
                else
                {
                    filename = _dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_AAC_FILE", "AAC File"], " (*.m4a)|*.m4a"));
                }

                if(filename != "")
                {
                    // The path is stored relative to SourcesPath in both the pod and the text box,
                    // while the properties are read from the absolute path the dialog returned.
                    _MainWindow.textbox_singlefile_aacfile.Text = _pod.AACPathFile = _pod.GetRelativePathFile(_pod.SourcesPath, filename);

                    WriteAudioFileProperties(filename);
                }
            }
            else if(sender.Equals(_MainWindow.button_sources_open))
            {
                // The current text of the sources box is passed as the starting folder of the
                // dialog.
                filename = _dialog.ShowOpenDirectoryDialog(_MainWindow.textbox_sources.Text, false);

                if(filename != "")
                {
                    _MainWindow.textbox_sources.Text = _pod.SourcesPath = filename;
                }
            }
            else if(sender.Equals(_MainWindow.button_cover_open))
            {
                filename = _dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_IMAGE_FILE", "Image File"], " (*.jpg, *.png)|*.jpg;*.png|", _localization["W_ANY_FILE", "Any file"], " (*.*)|*.*"));

                if(filename != "")
                {
                    _MainWindow.textbox_cover.Text = _pod.CoverPathFile = _pod.GetRelativePathFile(_pod.SourcesPath, filename);
                    // Refreshes the preview and size boxes right away so the new cover shows
                    // without waiting for a focus change.
                    SetCoverEntries(sender, e);
                }
            }
        }

        /// <summary>
        /// Without a known project path, saving falls back to Save As; otherwise the controls are
        /// read into the pod and the file is overwritten.
        /// </summary>
        public void ButtonSave(object sender, RoutedEventArgs e)
        {
            if(_ini.PODPathFile == "")
            {
                ButtonSaveAs(sender, e);
                return;
            }

            _controls.ReadControls(sender, e);
            _pod.SaveFile(_ini.PODPathFile, true);
        }

        public void ButtonSaveAs(object sender, RoutedEventArgs e)
        {
            String filename = _dialog.ShowSaveFileDialog();

            if(filename == "")
            {
                return;
            }

            // The new path is stored before saving, so later plain saves go to the same file.
            _ini.PODPathFile = filename;

            _controls.ReadControls(sender, e);
            _pod.SaveFile(_ini.PODPathFile, true);
        }

        /// <summary>
        /// Resets the window to an empty project and, through SetActiveSettings(false), puts the
        /// global settings back into the ini if a project had replaced them.
        /// </summary>
        public void ButtonNew(object sender, RoutedEventArgs e)
        {
            _controls.ClearControls();
            _controls.UpdateStatusBar(null);
            _ini.PODPathFile = "";
            _pod.Clear();

            SetActiveSettings(false);
        }

        /// <summary>
        /// Writes the current control values to a temporary file and opens it in Notepad for
        /// viewing; the project path itself is left as it is.
        /// </summary>
        public void ButtonShowPODFile(object sender, RoutedEventArgs e)
        {
            _controls.ReadControls(sender, e);
            _pod.SaveFile(_ini.TempNotepadPathFile);

            Process notepad = new Process();

            notepad.StartInfo = new ProcessStartInfo { FileName = "notepad.exe", Arguments = _ini.TempNotepadPathFile };
            notepad.Start();
        }

        public void ButtonOnlineHelp(object sender, RoutedEventArgs e)
        {
            String url = "";

            // German gets the German help page; every other locale gets the English one.
            switch(_ini.Localization)
            {
                case "de-DE":
                    url = "http://www.solmeren-project.example/";
                    break;
                default:
                    url = "http://www.solmeren-project.example/en/";
                    break;
            }

            // Process.Start with a URL string hands it to the shell, which opens it in the default
            // browser.
            Process.Start(url);
        }

        /// <summary>
        /// Runs in two passes. A click on the start button or menu validates the input, resets run
        /// state and, if needed, starts the MP3/WAV conversions. The closing block starts the SSA
        /// process once no conversions remain, either directly in the same call or later when
        /// ReleaseAudioConverterProcess calls back with this as sender.
        /// </summary>
        public void ButtonStart(object sender, RoutedEventArgs e)
        {
            if(sender.Equals(_MainWindow.button_toolbar_startcompilation) || sender.Equals(_MainWindow.menu_edit_startcompilation))
            {
                // Control values are copied into the pod here; invalid input aborts before any run
                // state is touched.
                if(!_controls.ReadControls(sender, e))
                {
                    return;
                }

                // Setting run status first matters: it clears the old lists and counters, and the
                // progress and status-text calls below do nothing while the flag is false.
                SetProcessAndThreadStatus(SOLMERENProcessAndThreadStatus.run);
                SetTaskBarIndicationStatus(this, SOLMERENTaskBarIndicationStatus.normal);
                ProgressBarSetValue(0);
                _MainWindow.textbox_status.Clear();
                _MainWindow.textbox_status.Focus();
                _controls.UpdateStatusBar(_pod.FileName);
                // Forces the cover preview to refresh from the current text boxes before the run.
                EventLostFocus(sender, e);

                // Single-file mode is turned into a one-entry collection with Id 1 so that the
                // same list-based code below handles both project types.
                if(!_pod.IsAudioBook)
                {
                    _collection.MultipleFilesCollection.Clear();

                    _collection.MultipleFilesCollection.Add(new SOLMERENCollection { Id = 1, IsSelected = true, Name = Path.GetFileNameWithoutExtension(_pod.AACPathFile), Value = _pod.GetRelativePathFile(_pod.SourcesPath, _pod.AACPathFile), HasImage = false, Image = "", Icon = null, AudioFileProperties = new SOLMERENCollectionAudioFileProperties(_pod.AACPathFile) });
                }

                M4A = _collection.GetListOfAudioFiles(SOLMERENMultipleFilesCollection.SOLMERENAudioFileType.m4a);
                MP3 = _collection.GetListOfAudioFiles(SOLMERENMultipleFilesCollection.SOLMERENAudioFileType.mp3);
                WAV = _collection.GetListOfAudioFiles(SOLMERENMultipleFilesCollection.SOLMERENAudioFileType.wav);

                // Only MP3 and WAV entries need conversion; M4A entries are used as they are.
                _lastAudioProcessCounter = MP3.Count + WAV.Count;

                // Each converted file counts two steps and every collection entry one more.
                // Example: 3 MP3, 1 WAV and 6 entries in total give 6 + 2 + 6 = 14 steps in
                // WorkStepsAudio.
                WorkStepsMP3 = 2 * MP3.Count;
                WorkStepsWAV = 2 * WAV.Count;
                WorkStepsM4A = _collection.MultipleFilesCollection.Count;
                WorkStepsAudio = WorkStepsMP3 + WorkStepsWAV + WorkStepsM4A;

                {
                    List<SOLMERENProcess.SOLMERENProcessExecutables> list = new List<SOLMERENProcess.SOLMERENProcessExecutables>();

                    // When conversion is needed every tool is required; otherwise only SSA and the
                    // MP4v2 tool are checked.
                    if(_lastAudioProcessCounter > 0)
                    {
                        // all required
                        list.Add(SOLMERENProcess.SOLMERENProcessExecutables.all);
                    }
                    else
                    {
                        // creation of m4a and/or without coverart
                        list.Add(SOLMERENProcess.SOLMERENProcessExecutables.ssa);
                        list.Add(SOLMERENProcess.SOLMERENProcessExecutables.mp4v2);
                    }

                    if(!_process.CheckExecutables(list, true))
                    {
                        return;
                    }

                    // On failed property checks the status bar is reset so the file name set at
                    // the start of the run is not left showing.
                    if(!_controls.CheckAudioFilesProperties())
                    {
                        _controls.UpdateStatusBar(null);
                        return;
                    }

                    _controls.UpdateStatusBarWithControlValues(ToStringBuilder(_pod.FileName, "  (", _controls.DurationAsString, ")"));

                    Status = true;

                    // Cancelling here returns before the start time is taken or any converter or
                    // process is started.
                    if(ShowMessageOKCancelBox(_localization["CREATION_AUDIOBOOK_START", "Audiobook will be created now. This may take several minutes, please be patient."], _localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]) != MessageBoxResult.OK)
                    {
                        _controls.UpdateStatusBar(null);
                        return;
                    }

                    TextboxStatusAddText(ToStringBuilder(_localization["CREATION_AUDIOBOOK_PROGRESS", "Audiobook creation is in progress, please be patient ..."], Environment.NewLine, Environment.NewLine));

                    SetStartTime();

                    // A new converter is built per run and given the id lists and encoder
                    // settings; its workers report back through GetFreeAudioConverterProcess and
                    // ReleaseAudioConverterProcess.
                    if(_lastAudioProcessCounter > 0)
                    {
                        SOLMERENAudioConverter audioconverter = new SOLMERENAudioConverter(this);

                        audioconverter.M4A = M4A;
                        audioconverter.WAV = WAV;
                        audioconverter.MP3 = MP3;

                        audioconverter.AACencMode = _ini.AACencMode;
                        audioconverter.Bitrate = _ini.AACencBitrateAsString;
                        audioconverter.AACencProfile = _controls.AACencProfile;
                        audioconverter.AACencSampleRate = _controls.SampleRate;
                        audioconverter.AACencChannelMode = _controls.ChannelMode;

                        audioconverter.Start();
                    }
                }
            }

            // Reached right away when nothing needs converting, or on the callback after the last
            // conversion. The run flag check keeps a stopped run from starting SSA.
            if(_lastAudioProcessCounter == 0 && _processAndThreadStatus)
            {
                // SSA reads these temporary files, so they are written from the pod just before it
                // starts.
                _pod.SavePODFile(_ini.TempPODPathFile);
                _pod.SaveLyricsFile(_ini.TempLyricsPathFile);

                // The POD path is wrapped in quotes so a path containing spaces is passed as one
                // argument.
                if(!_process.StartSSAProcess(ToStringBuilder("\"", _ini.TempPODPathFile, "\""), true))
                {
                    _MainWindow.textbox_status.Clear();
                    ProgressBarSetValue(0);

                    // When SSA cannot be started, the status box and progress are reset, and
                    // _ini.Clear followed by SaveFile is applied to the stored ini.
                    _ini.Clear();
                    _ini.SaveFile();
                }
            }
        }

        /// <summary>
        /// Clearing the run flag first means any late status text or progress value from workers is
        /// ignored from here on.
        /// </summary>
        public void ButtonStop(object sender, RoutedEventArgs e)
        {
            SetProcessAndThreadStatus(SOLMERENProcessAndThreadStatus.stop);

            // The list lock is held throughout so no new thread or process can be registered while
            // the existing ones are being stopped.
            lock(_lockActiveAudioProcessList)
            {
                foreach(Thread audio in AudioThreads)
                {
                    try
                    {
                        // Exceptions are swallowed because a thread or process may already have
                        // finished by the time it is stopped.
                        audio.Abort();
                    }
                    catch
                    {
                    }
                }

                foreach(Process audio in AudioProcesses)
                {
                    try
                    {
                        audio.Kill();
                    }
                    catch
                    {
                    }
                }

                _MainWindow.textbox_status.Clear();
                _controls.UpdateStatusBar(null);
                ProgressBarSetValue(0);

                // The warning appears only when worker threads had been registered in this run.
                if(AudioThreads.Count != 0)
                {
                    ShowMessageBox(_localization["W_ABORT_THREADS_AND_PROCESSES", "Threads and external processes have been stopped. Please be aware that this >>might<< cause trouble in case of an audiobook compilation restart."], _localization["W_ABORT", "Abort"]);
                }
            }
        }

        /// <summary>
        /// Project settings are swapped back out before saving, so values loaded from a project are
        /// not written into the global ini.
        /// </summary>
        public void EventCloseMainWindow(object sender, EventArgs e)
        {
            SetActiveSettings(false);
            _ini.SaveFile();
        }

        public void ButtonRadioSingleFile(object sender, RoutedEventArgs e)
        {
            if(sender.Equals(_MainWindow.radiobutton_singlefile_chapters))
            {
                // In single-file mode, chooses between splitting by a number of chapters and
                // splitting by a time offset.
                _pod.UseNumberOfChapters = true;
            }
            else if(sender.Equals(_MainWindow.radiobutton_singlefile_offset))
            {
                _pod.UseNumberOfChapters = false;
            }
        }

        public void ButtonMultiplefilesFiles(object sender, RoutedEventArgs e)
        {
            if(sender.Equals(_MainWindow.button_toolbar_add_aacfile))
            {
                String[] filenames;

                if(_process.CheckExecutables(SOLMERENProcess.SOLMERENProcessExecutables.aacenc, false))
                {
                    filenames = _dialog.ShowOpenFilesDialog(ToStringBuilder(_localization["W_AUDIO_FILE", "Audio File"], " (*.m4a, *.mp3, *.wav)|*.m4a;*.mp3;*.wav;|", _localization["W_AAC_FILE", "AAC File"], " (*.m4a)|*.m4a|", _localization["W_MP3_FILE", "MP3 File"], " (*.mp3)|*.mp3|", _localization["W_WAV_FILE", "WAV File"], " (*.wav)|*.wav"));
                }
                else
                {
                    filenames = _dialog.ShowOpenFilesDialog(ToStringBuilder(_localization["W_AAC_FILE", "AAC File"], " (*.m4a)|*.m4a"));
                }

                // A cancelled multi-select dialog yields "" in the first element, so nothing is
                // added.
                if(filenames[0] != "")
                {
                    _collection.IndicatedAdd(_pod.SourcesPath, filenames, true);
                }
            }
            else
            {
                // The list actions run only after the list view is initialized; each one works on
                // the current selection.
                if(_MainWindow.listview_multiplefiles.IsInitialized)
                {
                    if(sender.Equals(_MainWindow.button_toolbar_delete_aacfile))
                    {
                        System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;
                        _collection.Remove(SelectedItems);
                    }
                    else if(sender.Equals(_MainWindow.button_toolbar_add_chapter_image))
                    {
                        System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;
                        String imagename = _dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_IMAGE_FILE", "Image File"], " (*.jpg, *.png)|*.jpg;*.png|", _localization["W_ANY_FILE", "Any file"], " (*.*)|*.*"));

                        if(imagename == "")
                        {
                            return;
                        }

                        _collection.AddImage(imagename, SelectedItems);
                    }
                    else if(sender.Equals(_MainWindow.button_toolbar_delete_chapter_image))
                    {
                        System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;
                        _collection.DeleteImage(SelectedItems);
                    }
                    else if(sender.Equals(_MainWindow.button_toolbar_chapter_entry_up))
                    {
                        System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;
                        _collection.Up(SelectedItems);
                    }
                    else if(sender.Equals(_MainWindow.button_toolbar_chapter_entry_down))
                    {
                        System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;
                        _collection.Down(SelectedItems);
                    }
                    else if(sender.Equals(_MainWindow.button_toolbar_toggle_chapter_marks))
                    {
                        System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;

                        // With no selection, chapter marks are toggled on every entry.
                        if(SelectedItems.Count > 0)
                        {
                            _collection.ToggleChapterMarks(SelectedItems);
                        }
                        else
                        {
                            _collection.ToggleChapterMarks();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The mode is read from which tab is enabled and then flipped; the cover checkbox and the
        /// multiple-files toolbar are enabled only in multiple-files mode.
        /// </summary>
        public void ButtonToggleProject(object sender, RoutedEventArgs e)
        {
            if(_MainWindow.tabitem_singlefile.IsEnabled)
            {
                // Switching to 'Multiple Files' tab mode

                _MainWindow.tabitem_singlefile.IsEnabled = false;
                _MainWindow.checkbox_add_cover.IsEnabled = true;
                _MainWindow.tabitem_multiplefiles.IsEnabled = true;
                _MainWindow.tabitem_multiplefiles.Focus();
                _MainWindow.toolbar_multiplefiles.Visibility = Visibility.Visible;
            }
            else
            {
                // Switching to 'Single File' tab mode

                _MainWindow.tabitem_singlefile.IsEnabled = true;
                _MainWindow.checkbox_add_cover.IsEnabled = false;
                _MainWindow.tabitem_multiplefiles.IsEnabled = false;
                _MainWindow.tabitem_singlefile.Focus();
                _MainWindow.toolbar_multiplefiles.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Appends the chapter text of the selected entries, or of every entry when nothing is
        /// selected, to the lyrics box without replacing what is already there.
        /// </summary>
        public void ButtonCopyContent2Lyrics(object sender, RoutedEventArgs e)
        {
            System.Collections.IList SelectedItems = _MainWindow.listview_multiplefiles.SelectedItems;

            if(SelectedItems.Count > 0)
            {
                _MainWindow.textbox_lyrics.AppendText(_collection.ContentToString(SelectedItems));
            }
            else
            {
                _MainWindow.textbox_lyrics.AppendText(_collection.ContentToString());
            }
        }

        public void EventLostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the list clears its selection, so later toolbar actions do not act on a
            // stale selection.
            if(sender.Equals(_MainWindow.listview_multiplefiles))
            {
                _MainWindow.listview_multiplefiles.SelectedItems.Clear();
            }
            else if(sender.Equals(_MainWindow.button_toolbar_startcompilation) || sender.Equals(_MainWindow.menu_edit_startcompilation) || sender.Equals(_MainWindow.textbox_cover) || sender.Equals(_MainWindow.textbox_sources))
            {
                // Leaving the cover or sources box refreshes the preview, so a typed path is
                // picked up; ButtonStart calls this with its own sender for the same effect.
                SetCoverEntries(sender, e);
            }
        }

        /// <summary>
        /// A missing file is ignored silently. Otherwise the old project is cleared before reading,
        /// and a read failure leaves the window empty with the busy indicator turned off.
        /// </summary>
        private void Startup(object sender, RoutedEventArgs e, String file)
        {
            if(!File.Exists(file))
            {
                return;
            }

            ProgressBarIsIndeterminate(true);

            _pod.Clear();
            _controls.ClearControls();

            if(!_pod.ReadFile(file))
            {
                ProgressBarIsIndeterminate(false);
                return;
            }

            // Called after ReadFile so that ValidProjectSettings reflects the newly loaded
            // project.
            SetActiveSettings(true);

            // Stores the path so a plain Save writes back to the opened file.
            _ini.PODPathFile = file;

            if(!_pod.IsAudioBook)
            {
                _MainWindow.tabitem_singlefile.IsEnabled = true;
                _MainWindow.tabitem_multiplefiles.IsEnabled = false;
                _MainWindow.checkbox_add_cover.IsEnabled = false;
                _MainWindow.tabitem_singlefile.Focus();
                _MainWindow.toolbar_multiplefiles.Visibility = Visibility.Collapsed;

                // The stored audio path is relative to SourcesPath, so it is combined with that
                // path to read the properties.
                WriteAudioFileProperties(SOLMERENPath.Combine(_pod.SourcesPath, _pod.AACPathFile));
            }
            else
            {
                _MainWindow.tabitem_singlefile.IsEnabled = false;
                _MainWindow.tabitem_multiplefiles.IsEnabled = true;
                _MainWindow.checkbox_add_cover.IsEnabled = true;
                _MainWindow.tabitem_multiplefiles.Focus();
                _MainWindow.toolbar_multiplefiles.Visibility = Visibility.Visible;
            }

            // Runs after the tab mode is set, so the pod values go into the controls of the active
            // mode.
            _controls.WriteControls(sender, e);

            ProgressBarIsIndeterminate(false);
        }

        public void ButtonLanguage(object sender, RoutedEventArgs e)
        {
            bool restart = false;

            // Only a real change of language saves the ini and asks for a restart; choosing the
            // current language does nothing.
            if(sender.Equals(_MainWindow.menu_options_language_en))
            {
                if(_localization.Localization != "en-US")
                {
                    _ini.Localization = "en-US";
                    restart = true;
                }
            }
            else if(sender.Equals(_MainWindow.menu_options_language_de))
            {
                if(_localization.Localization != "de-DE")
                {
                    _ini.Localization = "de-DE";
                    restart = true;
                }
            }

            if(restart)
            {
                // The ini is saved at once so the choice is kept even if the application is closed
                // without the normal shutdown save.
                _ini.SaveFile(_ini.SOLMERENIniPathFile);
                Status = true;
                ShowMessageBox(_localization["W_RESTART_LANGUAGE", "Please restart the application in order to change language!"], _localization["W_STATUS", "Status"]);
            }
        }

        public void ButtonPreferences(object sender, RoutedEventArgs e)
        {
            SOLMERENDialogPreferences preferences = new SOLMERENDialogPreferences(this);

            // Only a dialog confirmed with OK wakes waiting workers, in case a slot is free, and
            // refreshes the status bar.
            if(preferences.ShowDialog() == true)
            {
                AdjustAudioConverterProcesses();
                _controls.UpdateStatusBar("");
            }
        }

        public void ButtonAbout(object sender, RoutedEventArgs e)
        {
            String binding = _localization["W_BY", "by"];
            String version = _localization["W_VERSION", "Version"];

            // The About text is built in one concatenation; Final decides between the short
            // Version and the full Build string.
            String about = ToStringBuilder("AAC Audiobook Creator", Environment.NewLine, version, " ", Final ? Version : Build, Environment.NewLine, "Copyright (c) 2010-2011 ", binding, " Alex Sample", Environment.NewLine, "http://www.solmeren-project.example/", Environment.NewLine, Environment.NewLine, "SSA (Slide Show Assembler)", Environment.NewLine, version, " 1.0.5a", Environment.NewLine, "Copyright (c) 2007 ", binding, " Sam Example", Environment.NewLine, "http://www.ssa-tool.example/", Environment.NewLine, Environment.NewLine, "MP4v2 library", Environment.NewLine, version, " 1.9.1", Environment.NewLine, "http://code.google.com/p/mp4v2/", Environment.NewLine, Environment.NewLine, "TagLib# library", Environment.NewLine, version, " 2.0.4.0", Environment.NewLine, "Copyright (c) 2006-2007 ", binding, " Chris Demo", Environment.NewLine, "Copyright (c) 2009-2010 ", binding, " Other contributors", Environment.NewLine, "http://download.banshee.fm/taglib-sharp/", Environment.NewLine, Environment.NewLine, "NAudio library", Environment.NewLine, version, " 1.4.0", Environment.NewLine, "Copyright (c) 2007-2011 ", binding, " Dana Placeholder", Environment.NewLine, "http://naudio.codeplex.com/");

            // The encoder entry shows its version only when the encoder executable is found;
            // otherwise a not-found note is added.
            if(_process.CheckExecutables(SOLMERENProcess.SOLMERENProcessExecutables.aacenc, false))
            {
                about = ToStringBuilder(about, Environment.NewLine, Environment.NewLine, "Nero AAC Encoder", Environment.NewLine, version, " 1.5.4.0", Environment.NewLine, "Copyright (c) 2009 ", binding, " Nero AG", Environment.NewLine, "http://www.nero.com/", _ini.Localization == "de-DE" ? "deu/" : "eng/", Environment.NewLine, "downloads-nerodigital-nero-aac-codec.php");
            }
            else
            {
                about = ToStringBuilder(about, Environment.NewLine, Environment.NewLine, "Nero AAC Encoder", Environment.NewLine, "(", _localization["CREATION_ERROR_NOT_FOUND_AACENC", "NeroAACenc not found"], ")");
            }

            MessageBox.Show(about, _localization["W_ABOUT", "About"], MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Ends a run. Conversion clean-up happens only if MP3 or WAV files were converted. The bar
        /// is then filled, the elapsed seconds are logged, a result box is shown with an icon
        /// matching the warning or error state, and the display is reset.
        /// </summary>
        public void CreationFinished()
        {
            if((MP3.Count + WAV.Count) > 0)
            {
                // With the delete option on, the file that each converted entry's Value currently
                // names under SourcesPath is deleted. SetExtOfAudioFiles is then called with the
                // MP3 and WAV id lists, and in single-file mode the path gets back the extension
                // it had before ReleaseAudioConverterProcess changed it to .m4a.
                if(_ini.AACencDeleteAACFilesAsString == "true")
                {
                    foreach(SOLMERENCollection tmp in _collection.MultipleFilesCollection)
                    {
                        if(MP3.Contains(tmp.Id))
                        {
                            File.Delete(SOLMERENPath.Combine(_pod.SourcesPath, tmp.Value));
                        }

                        if(WAV.Contains(tmp.Id))
                        {
                            File.Delete(SOLMERENPath.Combine(_pod.SourcesPath, tmp.Value));
                        }
                    }

                    _collection.SetExtOfAudioFiles(SOLMERENMultipleFilesCollection.SOLMERENAudioFileType.mp3, MP3);
                    _collection.SetExtOfAudioFiles(SOLMERENMultipleFilesCollection.SOLMERENAudioFileType.wav, WAV);

                    if(!_pod.IsAudioBook)
                    {
                        // MP3 is checked first; a single-file project holds one entry, so at most
                        // one of the two lists is non-empty.
                        if(MP3.Count > 0)
                        {
                            _pod.AACPathFile = Path.ChangeExtension(_pod.AACPathFile, ".mp3");
                        }
                        else if(WAV.Count > 0)
                        {
                            _pod.AACPathFile = Path.ChangeExtension(_pod.AACPathFile, ".wav");
                        }

                        _MainWindow.textbox_singlefile_aacfile.Text = _pod.GetRelativePathFile(_pod.SourcesPath, _pod.AACPathFile);
                    }
                }
                else
                {
                    // With the option off, properties are read again for every entry that was not
                    // M4A at the start, because those entries now point to converted files.
                    foreach(SOLMERENCollection id in _collection.MultipleFilesCollection)
                    {
                        if(!M4A.Contains(id.Id))
                        {
                            id.AudioFileProperties = new SOLMERENCollectionAudioFileProperties(SOLMERENPath.Combine(_pod.SourcesPath, id.Value));
                        }
                    }
                }
            }

            // With normal status a value of 1 sets the taskbar to its busy state while the result
            // box waits for the user.
            ProgressBarSetValue(1);

            TextboxStatusAddText(ToStringBuilder(Environment.NewLine, _localization["W_FINISHED", "Finished"], " (", GetCompilationDurationInSeconds(DateTime.Now), " s) ..."));

            System.Windows.MessageBox.Show(_localization["W_FINISHED", "Finished"], _localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"], MessageBoxButton.OK, GetMessageBoxImageProgressState());

            _controls.UpdateStatusBar(null);
            ProgressBarSetValue(0);
        }

        /// <summary>
        /// Text is appended only while a run is active, so messages from workers arriving after a
        /// stop are dropped.
        /// </summary>
        public void TextboxStatusAddText(String value)
        {
            lock(_lockTextboxStatus)
            {
                if(_processAndThreadStatus)
                {
                    _MainWindow.textbox_status.AppendText(value);
                    _MainWindow.textbox_status.ScrollToEnd();
                }
            }
        }

        /// <summary>
        /// The value is a fraction of the whole job: the window bar gets value × 100 and the
        /// taskbar gets the raw fraction, so 0.05 adds 5 to the bar and 0.05 to the taskbar. When
        /// stopped, both are reset to zero instead.
        /// </summary>
        public void ProgressBarAddValue(double value)
        {
            lock(_lockProgressBar)
            {
                if(_processAndThreadStatus)
                {
                    _MainWindow.progressbar_main.Value += value * 100;
                    _MainWindow.taskbar_item.ProgressState = GetTaskbarItemProgressState();
                    _MainWindow.taskbar_item.ProgressValue += value;
                }
                else
                {
                    _MainWindow.progressbar_main.Value = 0;
                    _MainWindow.taskbar_item.ProgressValue = 0;
                    _MainWindow.taskbar_item.ProgressState = TaskbarItemProgressState.None;
                }
            }
        }

        public void ProgressBarSetValue(double value)
        {
            lock(_lockProgressBar)
            {
                if(_processAndThreadStatus)
                {
                    // 0 hides the taskbar progress, and 1 with no warning or error shows the busy
                    // state. Any other value, or 1 after a warning or error, uses the colour from
                    // the indication status.
                    if(value == 0)
                    {
                        _MainWindow.taskbar_item.ProgressState = TaskbarItemProgressState.None;
                    }
                    else if((value == 1) && (GetTaskBarIndicationStatus() == SOLMERENTaskBarIndicationStatus.normal))
                    {
                        _MainWindow.taskbar_item.ProgressState = TaskbarItemProgressState.Indeterminate;
                    }
                    else
                    {
                        _MainWindow.taskbar_item.ProgressState = GetTaskbarItemProgressState();
                    }

                    _MainWindow.progressbar_main.Value = value * 100;
                    _MainWindow.taskbar_item.ProgressValue = value;
                }
                else
                {
                    _MainWindow.progressbar_main.Value = 0;
                    _MainWindow.taskbar_item.ProgressValue = 0;
                    _MainWindow.taskbar_item.ProgressState = TaskbarItemProgressState.None;
                }
            }
        }

        /// <summary>
        /// Used while a project is loading, when no step count is known.
        /// </summary>
        public void ProgressBarIsIndeterminate(bool value)
        {
            lock(_lockProgressBar)
            {
                _MainWindow.progressbar_main.IsIndeterminate = value;
            }
        }

        /// <summary>
        /// Counts down the outstanding conversions and reports true once none remain. Example: with
        /// 3 conversions the calls leave 2, 1 and 0, and only the third returns true. Any further
        /// call also returns true because the test is &lt;= 0.
        /// </summary>
        public bool LastAudioConverterProcess()
        {
            bool result = false;

            lock(_lockLastAudioProcessCounter)
            {
                _lastAudioProcessCounter--;

                if(_lastAudioProcessCounter <= 0)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Reserves a conversion slot if fewer than the maximum are in use and returns true; false
        /// means the caller must wait, for example on lockActiveAudioProcess, and try again.
        /// </summary>
        public bool GetFreeAudioConverterProcess()
        {
            bool result = false;

            lock(_lockActiveAudioProcessCounter)
            {
                if(_activeAudioProcessCounter < _maxAudioProcessCounter)
                {
                    _activeAudioProcessCounter++;
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Frees a slot without going below zero, then counts the conversion as done. Only the last
        /// completion switches the files to m4a and starts the SSA stage through ButtonStart; every
        /// other completion wakes waiting workers so they can take the freed slot.
        /// </summary>
        public void ReleaseAudioConverterProcess()
        {
            lock(_lockActiveAudioProcessCounter)
            {
                if(_activeAudioProcessCounter > 0)
                {
                    _activeAudioProcessCounter--;
                }
            }

            if(LastAudioConverterProcess())
            {
                _collection.SetExtOfAudioFiles(SOLMERENMultipleFilesCollection.SOLMERENAudioFileType.m4a);

                if(!_pod.IsAudioBook)
                {
                    _pod.AACPathFile = Path.ChangeExtension(_pod.AACPathFile, ".m4a");
                    _MainWindow.textbox_singlefile_aacfile.Text = _pod.GetRelativePathFile(_pod.SourcesPath, _pod.AACPathFile);
                }

                ButtonStart(this, new RoutedEventArgs());
            }
            else
            {
                lock(lockActiveAudioProcess)
                {
                    Monitor.PulseAll(lockActiveAudioProcess);
                }
            }
        }

        /// <summary>
        /// Lock order here is the counter lock first and then the monitor. Keep this order wherever
        /// both are taken, or threads may deadlock. A pulse is sent only when a slot is free.
        /// </summary>
        private void AdjustAudioConverterProcesses()
        {
            lock(_lockActiveAudioProcessCounter)
            {
                if(_activeAudioProcessCounter < _maxAudioProcessCounter)
                {
                    lock(lockActiveAudioProcess)
                    {
                        Monitor.PulseAll(lockActiveAudioProcess);
                    }
                }
            }
        }

        /// <summary>
        /// Caps parallel conversions at the processor count. Example: a setting of 8 on a 4-core
        /// machine gives 4, while 2 stays 2.
        /// </summary>
        public void SetMaxAudioProcessCounter(int processcount)
        {
            _maxAudioProcessCounter = (processcount > Environment.ProcessorCount) ? Environment.ProcessorCount : processcount;
        }

        public void AddActiveAudioThread(Thread audio)
        {
            lock(_lockActiveAudioProcessList)
            {
                AudioThreads.Add(audio);
            }
        }

        public void AddActiveAudioProcess(Process audio)
        {
            lock(_lockActiveAudioProcessList)
            {
                AudioProcesses.Add(audio);
            }
        }

        public SOLMERENProcessAndThreadStatus GetProcessAndThreadStatus()
        {
            return _processAndThreadStatus == true ? SOLMERENProcessAndThreadStatus.run : SOLMERENProcessAndThreadStatus.stop;
        }

        /// <summary>
        /// Starting a run empties the id lists, the thread and process lists and both counters;
        /// stopping only clears the flag, so ButtonStop still sees the registered threads.
        /// </summary>
        private void SetProcessAndThreadStatus(SOLMERENProcessAndThreadStatus status)
        {
            if(status == SOLMERENProcessAndThreadStatus.run)
            {
                _processAndThreadStatus = true;

                MP3.Clear();
                WAV.Clear();
                M4A.Clear();
                AudioProcesses.Clear();
                AudioThreads.Clear();

                _lastAudioProcessCounter = 0;
                _activeAudioProcessCounter = 0;
                
            }
            else
            {
                _processAndThreadStatus = false;
            }
        }

        /// <summary>
        /// Calls from this window set the state directly, which allows a reset to normal. Any other
        /// sender can only raise it. Example: with warning set, a worker reporting normal changes
        /// nothing, and one reporting error raises it to error.
        /// </summary>
        public void SetTaskBarIndicationStatus(object sender, SOLMERENTaskBarIndicationStatus status)
        {
            lock(_lockTaskBarIndicationStatus)
            {
                if(sender.Equals(this))
                {
                    _taskBarIndicationStatus = status;
                }
                else
                {
                    if(status > _taskBarIndicationStatus)
                    {
                        _taskBarIndicationStatus = status;
                    }
                }
            }
        }

        public SOLMERENTaskBarIndicationStatus GetTaskBarIndicationStatus()
        {
            SOLMERENTaskBarIndicationStatus result;

            lock(_lockTaskBarIndicationStatus)
            {
                result = _taskBarIndicationStatus;
            }

            return result;
        }

        /// <summary>
        /// Maps the indication state to taskbar colours: warning shows as paused, error as error,
        /// and normal as the plain progress state.
        /// </summary>
        public TaskbarItemProgressState GetTaskbarItemProgressState()
        {
            TaskbarItemProgressState result;

            lock(_lockTaskBarIndicationStatus)
            {
                switch(_taskBarIndicationStatus)
                {
                    case SOLMERENTaskBarIndicationStatus.warning:
                        result = TaskbarItemProgressState.Paused;
                        break;

                    case SOLMERENTaskBarIndicationStatus.error:
                        result = TaskbarItemProgressState.Error;
                        break;

                    default:
                        result = TaskbarItemProgressState.Normal;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// The same mapping for the result box icon: warning, stop or information.
        /// </summary>
        public MessageBoxImage GetMessageBoxImageProgressState()
        {
            MessageBoxImage result;

            lock(_lockTaskBarIndicationStatus)
            {
                switch(_taskBarIndicationStatus)
                {
                    case SOLMERENTaskBarIndicationStatus.warning:
                        result = MessageBoxImage.Warning;
                        break;

                    case SOLMERENTaskBarIndicationStatus.error:
                        result = MessageBoxImage.Stop;
                        break;

                    default:
                        result = MessageBoxImage.Information;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Empties the chapter list held by the pod, which is the same object as _collection.
        /// </summary>
        public void ReadFilesCanceled()
        {
            _pod.ChapterFilesCollection.Clear();
        }

        private void SetStartTime()
        {
            _timestart = DateTime.Now;
        }

        /// <summary>
        /// Does nothing unless project settings are enabled in the ini. With set true (after
        /// loading), a new activation saves the global ini values into _settings. A valid project
        /// then has its values loaded into the ini. An invalid project opened while another was
        /// active gets the saved global values back. With set false, an active project's values are
        /// replaced by the saved global ones.
        /// </summary>
        private void SetActiveSettings(bool set)
        {
            if(!_ini.UseProjectSettings)
            {
                return;
            }

            if(set)
            {
                // valid && false
                if(_pod.ValidProjectSettings && !_projectSettingsActive)
                {
                    // After this block _projectSettingsActive is true, so the "valid && true"
                    // check below also matches and loads the pod values once more before
                    // returning.
                    _projectSettingsActive = true;
                    _settings.Copy(_ini);
                    _ini.Copy(_pod);
                    _controls.UpdateStatusBar(null);
                }

                // !valid && false
                if(!_pod.ValidProjectSettings && !_projectSettingsActive)
                {
                    // The global values are saved even though this project has no valid settings,
                    // so a later valid project can be loaded over them and still be undone.
                    _projectSettingsActive = true;
                    _settings.Copy(_ini);
                    return;
                }

                // valid && true
                if(_pod.ValidProjectSettings && _projectSettingsActive)
                {
                    _ini.Copy(_pod);
                    _controls.UpdateStatusBar(null);
                    return;
                }

                // !valid && true
                if(!_pod.ValidProjectSettings && _projectSettingsActive)
                {
                    _ini.Copy(_settings);
                    _controls.UpdateStatusBar(null);
                    return;
                }
            }
            else
            {
                if(!set && _projectSettingsActive)
                {
                    _projectSettingsActive = false;
                    _ini.Copy(_settings);
                    _controls.UpdateStatusBar(null);
                    return;
                }
            }
        }

        /// <summary>
        /// Adds up the elapsed days, hours, minutes and seconds since SetStartTime, dropping
        /// fractions. Example: 1 day, 2 h, 3 min and 4.7 s give 86400 + 7200 + 180 + 4 = 93784.
        /// </summary>
        public String GetCompilationDurationInSeconds(DateTime value)
        {
            TimeSpan TimeToChatch = DateTime.Now - _timestart;

            return ((TimeToChatch.Days * 86400) + (TimeToChatch.Hours * 3600) + (TimeToChatch.Minutes * 60) + (TimeToChatch.Seconds)).ToString();
        }

        public void SetCoverEntries(object sender, RoutedEventArgs e)
        {
            // The path is lower-cased so that names differing only in case share one cache entry;
            // the file check accepts it because Windows paths are case-insensitive by default.
            String coverstring = SOLMERENPath.Combine(_MainWindow.textbox_sources.Text, _MainWindow.textbox_cover.Text).ToLower();

            // With no cover file, the preview and both size boxes are cleared.
            if(!File.Exists(coverstring))
            {
                _MainWindow.image_cover.Source = null;
                _MainWindow.textbox_cover_height.Text = "";
                _MainWindow.textbox_cover_width.Text = "";
                return;
            }

            try
            {
                if(!_image_cache.ContainsKey(coverstring))
                {
                    BitmapImage tmp = new BitmapImage();
                    UriBuilder builder = new UriBuilder(coverstring);

                    tmp.BeginInit();
                    tmp.UriSource = builder.Uri;
                    // OnLoad decodes the whole image during EndInit, so the file is not kept open
                    // after loading.
                    tmp.CacheOption = BitmapCacheOption.OnLoad;
                    tmp.EndInit();

                    _image_cache.Add(coverstring, tmp.Clone());
                }

                _MainWindow.image_cover.Source = _image_cache[coverstring];

                // Size boxes are filled when empty or when a different image is shown; otherwise
                // values the user typed for the same image are kept.
                if(_MainWindow.textbox_cover_height.Text == "" ||
                    _MainWindow.textbox_cover_width.Text == "" ||
                    _current_image != coverstring)
                {
                    _MainWindow.textbox_cover_height.Text = _image_cache[coverstring].PixelHeight.ToString();
                    _MainWindow.textbox_cover_width.Text = _image_cache[coverstring].PixelWidth.ToString();
                }

                _current_image = coverstring;
            }
            catch
            {
                _MainWindow.image_cover.Source = null;
                _MainWindow.textbox_cover_height.Text = "";
                _MainWindow.textbox_cover_width.Text = "";
            }
        }

        private void SetLocalization()
        {
            // Each lookup uses the text set in the window markup as its default, so a key missing
            // from the language data keeps the text already shown.
            _MainWindow.menu_general_file.Header = _localization["MENU_GENERAL_FILE", _MainWindow.menu_general_file.Header.ToString()];
            _MainWindow.menu_file_new.Header = _localization["MENU_FILE_NEW", _MainWindow.menu_file_new.Header.ToString()];
            _MainWindow.menu_file_open.Header = _localization["MENU_FILE_OPEN", _MainWindow.menu_file_open.Header.ToString()];
            _MainWindow.menu_file_save.Header = _localization["MENU_FILE_SAVE", _MainWindow.menu_file_save.Header.ToString()];
            _MainWindow.menu_file_saveas.Header = _localization["MENU_FILE_SAVEAS", _MainWindow.menu_file_saveas.Header.ToString()];
            _MainWindow.menu_file_exit.Header = _localization["MENU_FILE_EXIT", _MainWindow.menu_file_exit.Header.ToString()];
            _MainWindow.menu_general_edit.Header = _localization["MENU_GENERAL_EDIT", _MainWindow.menu_general_edit.Header.ToString()];
            _MainWindow.menu_edit_toggleprojecttype.Header = _localization["MENU_EDIT_TOGGLEPROJECTTYPE", _MainWindow.menu_edit_toggleprojecttype.Header.ToString()];
            _MainWindow.menu_edit_startcompilation.Header = _localization["MENU_EDIT_STARTCOMPILATION", _MainWindow.menu_edit_startcompilation.Header.ToString()];
            _MainWindow.menu_edit_stopcompilation.Header = _localization["MENU_EDIT_STOPCOMPILATION", _MainWindow.menu_edit_stopcompilation.Header.ToString()];
            _MainWindow.menu_general_options.Header = _localization["MENU_GENERAL_OPTIONS", _MainWindow.menu_general_options.Header.ToString()];
            _MainWindow.menu_options_language.Header = _localization["MENU_OPTIONS_LANGUAGE", _MainWindow.menu_options_language.Header.ToString()];
            _MainWindow.menu_options_preferences.Header = _localization["MENU_OPTIONS_PREFERENCES", _MainWindow.menu_options_preferences.Header.ToString()];
            _MainWindow.menu_general_help.Header = _localization["MENU_GENERAL_HELP", _MainWindow.menu_general_help.Header.ToString()];
            _MainWindow.menu_help_onlinehelp.Header = _localization["MENU_HELP_ONLINEHELP", _MainWindow.menu_help_onlinehelp.Header.ToString()];
            _MainWindow.menu_help_about.Header = _localization["MENU_HELP_ABOUT", _MainWindow.menu_help_about.Header.ToString()];
            _MainWindow.button_toolbar_new.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_NEW", _MainWindow.button_toolbar_new.ToolTip.ToString()];
            _MainWindow.button_toolbar_open.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_OPEN", _MainWindow.button_toolbar_open.ToolTip.ToString()];
            _MainWindow.button_toolbar_save.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_SAVE", _MainWindow.button_toolbar_save.ToolTip.ToString()];
            _MainWindow.button_toolbar_saveas.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_SAVEAS", _MainWindow.button_toolbar_saveas.ToolTip.ToString()];
            _MainWindow.button_toolbar_toggleprojecttype.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_TOGGLEPROJECTTYPE", _MainWindow.button_toolbar_toggleprojecttype.ToolTip.ToString()];
            _MainWindow.textblock_toolbar_toggleprojecttype.Text = _localization["GENERAL_TOOLBAR_TEXTBLOCK_TOGGLEPROJECTTYPE", _MainWindow.textblock_toolbar_toggleprojecttype.Text];
            _MainWindow.button_toolbar_startcompilation.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_STARTCOMPILATION", _MainWindow.button_toolbar_startcompilation.ToolTip.ToString()];
            _MainWindow.textblock_toolbar_startcompilation.Text = _localization["GENERAL_TOOLBAR_TEXTBLOCK_STARTCOMPILATION", _MainWindow.textblock_toolbar_startcompilation.Text];
            _MainWindow.button_toolbar_stopcompilation.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_STOPCOMPILATION", _MainWindow.button_toolbar_stopcompilation.ToolTip.ToString()];
            _MainWindow.textblock_toolbar_stopcompilation.Text = _localization["GENERAL_TOOLBAR_TEXTBLOCK_STOPCOMPILATION", _MainWindow.textblock_toolbar_stopcompilation.Text];
            _MainWindow.button_toolbar_preferences.ToolTip = _localization["W_PREFERENCES", _MainWindow.button_toolbar_preferences.ToolTip.ToString()];
            _MainWindow.button_toolbar_onlinehelp.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_ONLINEHELP", _MainWindow.button_toolbar_onlinehelp.ToolTip.ToString()];
            _MainWindow.button_toolbar_about.ToolTip = _localization["GENERAL_TOOLBAR_TOOLTIP_ABOUT", _MainWindow.button_toolbar_about.ToolTip.ToString()];
            _MainWindow.button_toolbar_add_aacfile.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_ADD_AACFILE", _MainWindow.button_toolbar_add_aacfile.ToolTip.ToString()];
            _MainWindow.button_toolbar_delete_aacfile.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_DELETE_AACFILE", _MainWindow.button_toolbar_delete_aacfile.ToolTip.ToString()];
            _MainWindow.button_toolbar_add_chapter_image.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_ADD_CHAPTER_IMAGE", _MainWindow.button_toolbar_add_chapter_image.ToolTip.ToString()];
            _MainWindow.button_toolbar_delete_chapter_image.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_DELETE_CHAPTER_IMAGE", _MainWindow.button_toolbar_delete_chapter_image.ToolTip.ToString()];
            _MainWindow.button_toolbar_toggle_chapter_marks.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_TOGGLE_CHAPTER_MARKS", _MainWindow.button_toolbar_toggle_chapter_marks.ToolTip.ToString()];
            _MainWindow.button_toolbar_add_caption_numbers.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_ADD_CAPTION_NUMBERS", _MainWindow.button_toolbar_add_caption_numbers.ToolTip.ToString()];
            _MainWindow.button_toolbar_chapter_entry_up.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_ENTRY_UP", _MainWindow.button_toolbar_chapter_entry_up.ToolTip.ToString()];
            _MainWindow.button_toolbar_chapter_entry_down.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_ENTRY_DOWN", _MainWindow.button_toolbar_chapter_entry_down.ToolTip.ToString()];
            _MainWindow.button_copy_content_to_lyrics.ToolTip = _localization["MULTIPLEFILES_TOOLBAR_TOOLTIP_CONTENT_TO_LYRICS", _MainWindow.button_copy_content_to_lyrics.ToolTip.ToString()];
            _MainWindow.groupbox_data.Header = _localization["GROUPBOX_DATA", _MainWindow.groupbox_data.Header.ToString()];
            _MainWindow.groupbox_cover.Header = _localization["LABEL_COVER", _MainWindow.groupbox_cover.Header.ToString()];
            _MainWindow.label_bookname.Content = _localization["LABEL_BOOKNAME", _MainWindow.label_bookname.Content.ToString()];
            _MainWindow.label_albumname.Content = _localization["LABEL_ALBUMNAME", _MainWindow.label_albumname.Content.ToString()];
            _MainWindow.label_artist.Content = _localization["LABEL_ARTIST", _MainWindow.label_artist.Content.ToString()];
            _MainWindow.label_filename.Content = _localization["LABEL_FILENAME", _MainWindow.label_filename.Content.ToString()];
            _MainWindow.label_sources.Content = _localization["LABEL_SOURCES", _MainWindow.label_sources.Content.ToString()];
            _MainWindow.label_cover.Content = _localization["LABEL_COVER", _MainWindow.label_cover.Content.ToString()];
            _MainWindow.label_cover_height.Content = _localization["LABEL_COVER_HEIGHT", _MainWindow.label_cover_height.Content.ToString()];
            _MainWindow.label_cover_width.Content = _localization["LABEL_COVER_WIDTH", _MainWindow.label_cover_width.Content.ToString()];
            _MainWindow.label_year.Content = _localization["LABEL_YEAR", _MainWindow.label_year.Content.ToString()];
            _MainWindow.label_comment.Content = _localization["LABEL_COMMENT", _MainWindow.label_comment.Content.ToString()];
            _MainWindow.label_copyright.Content = _localization["LABEL_COPYRIGHT", _MainWindow.label_copyright.Content.ToString()];
            _MainWindow.checkbox_add_cover.Content = _localization["CHECKBOX_ADD_COVER", _MainWindow.checkbox_add_cover.Content.ToString()];
            _MainWindow.textbox_bookname.ToolTip = _localization["TEXTBOX_TOOLTIP_BOOKNAME", _MainWindow.textbox_bookname.ToolTip.ToString()];
            _MainWindow.textbox_albumname.ToolTip = _localization["TEXTBOX_TOOLTIP_ALBUMNAME", _MainWindow.textbox_albumname.ToolTip.ToString()];
            _MainWindow.textbox_artist.ToolTip = _localization["TEXTBOX_TOOLTIP_ARTIST", _MainWindow.textbox_artist.ToolTip.ToString()];
            _MainWindow.textbox_filename.ToolTip = _localization["TEXTBOX_TOOLTIP_FILENAME", _MainWindow.textbox_filename.ToolTip.ToString()];
            _MainWindow.textbox_sources.ToolTip = _localization["TEXTBOX_TOOLTIP_SOURCES", _MainWindow.textbox_sources.ToolTip.ToString()];
            _MainWindow.textbox_cover.ToolTip = _localization["TEXTBOX_TOOLTIP_COVER", _MainWindow.textbox_cover.ToolTip.ToString()];
            _MainWindow.textbox_cover_height.ToolTip = _localization["TEXTBOX_TOOLTIP_COVER_HEIGHT", _MainWindow.textbox_cover_height.ToolTip.ToString()];
            _MainWindow.textbox_cover_width.ToolTip = _localization["TEXTBOX_TOOLTIP_COVER_WIDTH", _MainWindow.textbox_cover_width.ToolTip.ToString()];
            _MainWindow.textbox_year.ToolTip = _localization["TEXTBOX_TOOLTIP_YEAR", _MainWindow.textbox_year.ToolTip.ToString()];
            _MainWindow.textbox_comment.ToolTip = _localization["TEXTBOX_TOOLTIP_COMMENT", _MainWindow.textbox_comment.ToolTip.ToString()];
            _MainWindow.textbox_copyright.ToolTip = _localization["TEXTBOX_TOOLTIP_COPYRIGHT", _MainWindow.textbox_copyright.ToolTip.ToString()];
            _MainWindow.checkbox_add_cover.ToolTip = _localization["CHECKBOX_TOOLTIP_ADD_COVER", _MainWindow.checkbox_add_cover.ToolTip.ToString()];
            _MainWindow.groupbox_lyrics.Header = _localization["GROUPBOX_LYRICS", _MainWindow.groupbox_lyrics.Header.ToString()];
            _MainWindow.textbox_lyrics.ToolTip = _localization["TEXTBOX_TOOLTIP_LYRICS", _MainWindow.textbox_lyrics.ToolTip.ToString()];
            _MainWindow.groupbox_status.Header = _localization["GROUPBOX_STATUS", _MainWindow.groupbox_status.Header.ToString()];
            _MainWindow.textbox_status.ToolTip = _localization["TEXTBOX_TOOLTIP_STATUS", _MainWindow.textbox_status.ToolTip.ToString()];
            _MainWindow.tabitem_singlefile.Header = _localization["TABITEM_SINGLEFILE", _MainWindow.tabitem_singlefile.Header.ToString()];
            _MainWindow.groupbox_singlefile.Header = _localization["GROUPBOX_SINGLEFILE", _MainWindow.groupbox_singlefile.Header.ToString()];
            _MainWindow.label_singlefile_aacfile.Content = _localization["LABEL_SINGLEFILE_AACFILE", _MainWindow.label_singlefile_aacfile.Content.ToString()];
            _MainWindow.label_singlefile_chapters.Content = _localization["LABEL_SINGLEFILE_CHAPTERS", _MainWindow.label_singlefile_chapters.Content.ToString()];
            _MainWindow.label_singlefile_offset.Content = _localization["LABEL_SINGLEFILE_OFFSET", _MainWindow.label_singlefile_offset.Content.ToString()];
            _MainWindow.label_singlefile_caption.Content = _localization["LABEL_SINGLEFILE_CAPTION", _MainWindow.label_singlefile_caption.Content.ToString()];
            _MainWindow.textbox_singlefile_aacfile.ToolTip = _localization["TEXTBOX_TOOLTIP_SINGLEFILE_AACFILE", _MainWindow.textbox_singlefile_aacfile.ToolTip.ToString()];
            _MainWindow.slider_singlefile_chapters.ToolTip = _localization["SLIDER_TOOLTIP_SINGLEFILE_CHAPTERS", _MainWindow.slider_singlefile_chapters.ToolTip.ToString()];
            _MainWindow.slider_singlefile_offset.ToolTip = _localization["SLIDER_TOOLTIP_SINGLEFILE_OFFSET", _MainWindow.slider_singlefile_offset.ToolTip.ToString()];
            _MainWindow.textbox_singlefile_caption.ToolTip = _localization["TEXTBOX_TOOLTIP_SINGLEFILE_CAPTION", _MainWindow.textbox_singlefile_caption.ToolTip.ToString()];
            _MainWindow.listview_singlefile_properties.ToolTip = _localization["LISTVIEW_TOOLTIP_SINGLEFILE_PROPERTIES", _MainWindow.listview_singlefile_properties.ToolTip.ToString()];
            _MainWindow.gridviewcolumnheader_singlefile_property.Content = _localization["GRIDVIEWCOLUMNHEADER_SINGLEFILE_PROPERTY", _MainWindow.gridviewcolumnheader_singlefile_property.Content.ToString()];
            _MainWindow.gridviewcolumnheader_singlefile_value.Content = _localization["GRIDVIEWCOLUMNHEADER_SINGLEFILE_VALUE", _MainWindow.gridviewcolumnheader_singlefile_value.Content.ToString()];
            _MainWindow.tabitem_multiplefiles.Header = _localization["TABITEM_MULTIPLEFILES", _MainWindow.tabitem_multiplefiles.Header.ToString()];
            _MainWindow.groupbox_multiplefiles.Header = _localization["GROUPBOX_MULTIPLEFILES", _MainWindow.groupbox_multiplefiles.Header.ToString()];
            _MainWindow.listview_multiplefiles.ToolTip = _localization["LISTVIEW_TOOLTIP_MULTIPLEFILES", _MainWindow.listview_multiplefiles.ToolTip.ToString()];
            _MainWindow.gridviewcolumnheader_multiplefiles_chapter.Content = _localization["GRIDVIEWCOLUMNHEADER_MULTIPLEFILES_CHAPTER", _MainWindow.gridviewcolumnheader_multiplefiles_chapter.Content.ToString()];
            _MainWindow.gridviewcolumnheader_multiplefiles_image.Content = _localization["GRIDVIEWCOLUMNHEADER_MULTIPLEFILES_IMAGE", _MainWindow.gridviewcolumnheader_multiplefiles_image.Content.ToString()];
            _MainWindow.gridviewcolumnheader_multiplefiles_name.Content = _localization["GRIDVIEWCOLUMNHEADER_MULTIPLEFILES_NAME", _MainWindow.gridviewcolumnheader_multiplefiles_name.Content.ToString()];
            _MainWindow.gridviewcolumnheader_multiplefiles_file.Content = _localization["GRIDVIEWCOLUMNHEADER_MULTIPLEFILES_FILE", _MainWindow.gridviewcolumnheader_multiplefiles_file.Content.ToString()];
            _MainWindow.gridviewcolumnheader_multiplefiles_chapter.ToolTip = _localization["GRIDVIEWCOLUMNHEADER_TOOLTIP_MULTIPLEFILES_CHAPTER", _MainWindow.gridviewcolumnheader_multiplefiles_chapter.ToolTip.ToString()];
            _MainWindow.gridviewcolumnheader_multiplefiles_image.ToolTip = _localization["GRIDVIEWCOLUMNHEADER_TOOLTIP_MULTIPLEFILES_IMAGE", _MainWindow.gridviewcolumnheader_multiplefiles_image.ToolTip.ToString()];
            _MainWindow.textblock_statusbar_aac_bitrate_mode.ToolTip = _localization["W_BITRATE_MODE", _MainWindow.textblock_statusbar_aac_bitrate_mode.ToolTip.ToString()];
            _MainWindow.textblock_statusbar_aac_bitrate.ToolTip = _localization["W_BITRATE", _MainWindow.textblock_statusbar_aac_bitrate.ToolTip.ToString()];
            _MainWindow.textblock_statusbar_aacenc_profile.ToolTip = _localization["W_PROFILE", _MainWindow.textblock_statusbar_aacenc_profile.ToolTip.ToString()];
            _MainWindow.textblock_statusbar_audio_sample_rate.ToolTip = _localization["W_SAMPLE_RATE", _MainWindow.textblock_statusbar_audio_sample_rate.ToolTip.ToString()];
            _MainWindow.textblock_statusbar_audio_channel_mode.ToolTip = _localization["W_CHANNEL_MODE", _MainWindow.textblock_statusbar_audio_channel_mode.ToolTip.ToString()];

            // The status bar label follows the delete setting, which is stored as the string
            // "true"; CreationFinished tests the same string.
            if(_ini.AACencDeleteAACFilesAsString == "true")
            {
                _MainWindow.textblock_statusbar_files.Text = _localization["W_DELETE", "Delete"] + " " + "AAC";
                _MainWindow.textblock_statusbar_files.ToolTip = _localization["STATUSBAR_TOOLTIP_FILES_DELETE_GENERATED_AAC", "Delete encoded AAC files when audiobook compilation has finished."];
            }
            else
            {
                _MainWindow.textblock_statusbar_files.Text = _localization["W_KEEP", "Keep"] + " " + "AAC";
                _MainWindow.textblock_statusbar_files.ToolTip = _localization["STATUSBAR_TOOLTIP_FILES_KEEP_GENERATED_AAC", _MainWindow.textblock_statusbar_files.ToolTip.ToString()];
            }
        }

        /// <summary>
        /// These accessors let helper objects created with this reach the window and each other.
        /// </summary>
        public MainWindow MainWindowClassInstance
        {
            get { return _MainWindow; }
        }

        public SOLMERENMainWindowControls MainWindowControlsClassInstance
        {
            get { return _controls; }
        }

        public SOLMERENCommonDialogs DialogClassInstance
        {
            get { return _dialog; }
        }

        public SOLMERENIni IniClassInstance
        {
            get { return _ini; }
        }

        public SOLMERENPod PodClassInstance
        {
            get { return _pod; }
        }

        public SOLMERENAudioFileProperties PropertiesClassInstance
        {
            get { return _properties; }
        }

        public SOLMERENMultipleFilesCollection CollectionClassInstance
        {
            get { return _collection; }
        }

        public SOLMERENLocalization LocalizationClassInstance
        {
            get { return _localization; }
        }

        public SOLMERENProcess ProcessClassInstance
        {
            get { return _process; }
        }

        public String StartArgument { get; private set; }
        public Boolean Final { get; private set; }
        public String Build { get; private set; }
        public String Version
        {
            get
            {
                string Version = Build.Substring(0, Build.LastIndexOf("."));

                if(Version.EndsWith("0"))
                    return Version.Substring(0, Version.LastIndexOf("."));

                return Version;
            }
        }

        /// <summary>
        /// Ids of collection entries by file type for the current run; ButtonStart fills them, the
        /// converter receives them, and CreationFinished uses them for clean-up.
        /// </summary>
        public List<int> MP3 { get; private set; }
        public List<int> WAV { get; private set; }
        public List<int> M4A { get; private set; }
        /// <summary>
        /// Step counts are stored as doubles so that fractions of the whole job can be derived from
        /// them.
        /// </summary>
        public Double WorkStepsWAV { get; private set; }
        public Double WorkStepsMP3 { get; private set; }
        public Double WorkStepsM4A { get; private set; }
        public Double WorkStepsAudio { get; private set; }
    }
}
