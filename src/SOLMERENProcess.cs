/*
 * Runs three external command-line tools as hidden child processes: an AAC encoder, the SSA
 * audiobook builder and the MP4v2 tagger. Their output goes into the main window's status text,
 * progress bar and taskbar state. Each start method sets up a below-normal-priority process with
 * redirected streams, registers it with the main window and subscribes output and exit handlers.
 * Those handlers fire on worker threads, so each forwards to the window dispatcher before touching
 * UI or shared state. When SSA exits, its result is moved to .m4b and MP4v2 starts; MP4v2's exit
 * calls CreationFinished, while each AACenc exit adds one progress step and releases the
 * converter. CheckExecutables resolves the tool paths that these starts read from the ini object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Windows;

namespace SOLMEREN
{
    /// <summary>
    /// Shares the owner window's dialog, ini, pod and localization instances rather than creating
    /// its own, so settings changed here (tool paths) are seen by the window too.
    /// </summary>
    public class SOLMERENProcess : SOLMERENObject
    {
        /// <summary>
        /// Selects which tool paths CheckExecutables verifies; all makes it check SSA, MP4v2 and
        /// AACenc in that order.
        /// </summary>
        public enum SOLMERENProcessExecutables { all, ssa, mp4v2, aacenc };

        /// <summary>
        /// Amount added to the progress bar each time an AACenc run exits while creation is still
        /// running; the caller sets it before starting the encoder.
        /// </summary>
        public double ProgressbarStep { get; set; }
        public double ProgressbarPart { get; private set; }
        /// <summary>
        /// Read by the AACenc exit handler, which deletes this file only when DeleteWAVPathFile is
        /// true; it must then be a real path, since File.Delete rejects the empty default.
        /// </summary>
        public string WAVPathFile { get; set; }
        public bool DeleteWAVPathFile { get; set; }
        /// <summary>
        /// Name shown in the status line when the encoder prints its banner.
        /// </summary>
        public string WAVFile { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Share of the progress bar used by encoding and SSA; the SSA exit handler sets the bar to
        /// exactly this value. Multiplying by it first keeps the later division in floating point,
        /// so integer step counts are not truncated.
        /// </summary>
        public const double ProgressbarMainPart = 0.95;

        private SOLMERENMainWindow _SOLMERENMainWindow;
        private MainWindow _MainWindow;
        private SOLMERENCommonDialogs _dialog;
        private SOLMERENIni _ini;
        private SOLMERENPod _pod;
        private SOLMERENLocalization _localization;
        private SOLMERENAudioFileProperties _properties;
        private SOLMERENMultipleFilesCollection _collection;
        /// <summary>
        /// Number of "processing audio file" lines seen in the current SSA run; added to the
        /// finished encoding steps to place the progress bar.
        /// </summary>
        private int ProgressbarSSACounter;


        public SOLMERENProcess(SOLMERENMainWindow owner)
        {
            InitializeEnvironment(owner);
        }

        /// <summary>
        /// All fields come from the owner, so the owner must have created its dialog, ini, pod,
        /// localization, properties and collection instances before this object is constructed.
        /// </summary>
        private void InitializeEnvironment(SOLMERENMainWindow owner)
        {
            _SOLMERENMainWindow = owner;
            _MainWindow = owner.MainWindowClassInstance;
            _dialog = owner.DialogClassInstance;
            _ini = owner.IniClassInstance;
            _pod = owner.PodClassInstance;
            _localization = owner.LocalizationClassInstance;
            _properties = owner.PropertiesClassInstance;
            _collection = owner.CollectionClassInstance;
            ProgressbarPart = 0;
            ProgressbarStep = 0;
            ProgressbarSSACounter = 0;
            WAVPathFile = "";
            DeleteWAVPathFile = false;
            Message = "";
        }

        /// <summary>
        /// Returns true once the encoder has started and asynchronous reading has begun; output and
        /// exit are handled later through events. Any exception during setup or start sets Status
        /// false, marks the taskbar as error, shows a message and returns false.
        /// </summary>
        public bool StartAACencProcess(string arguments, bool showmessagebox)
        {
            try
            {
                Process myExec = new Process();
                // Registration runs synchronously on the UI thread, so the window already tracks
                // the process before it is started.
                AddActiveAudioProcess(myExec);
                myExec.StartInfo.FileName = _ini.AACencPathFile;
                myExec.StartInfo.WorkingDirectory = _ini.SOLMERENIniPath;
                // Shell execution must be off for stream redirection to be allowed.
                myExec.StartInfo.UseShellExecute = false;
                myExec.StartInfo.CreateNoWindow = true;
                myExec.StartInfo.RedirectStandardOutput = true;
                myExec.StartInfo.RedirectStandardError = true;
                myExec.StartInfo.Arguments = arguments;
                // Without this flag the Exited event is never raised, and neither progress nor the
                // converter release would happen.
                myExec.EnableRaisingEvents = true;
                myExec.OutputDataReceived += new DataReceivedEventHandler(ProcessAACencDataInvokation);
                myExec.ErrorDataReceived += new DataReceivedEventHandler(ProcessAACencDataInvokation);
                myExec.Exited += new EventHandler(ProcessAACencExitedInvokation);
                myExec.Start();
                // Setting the priority throws InvalidOperationException if the process has already
                // exited; that exception is ignored so a very short run is not treated as a start
                // failure.
                try
                {
                    myExec.PriorityClass = ProcessPriorityClass.BelowNormal;
                }
                catch (InvalidOperationException)
                {
                }
                // Asynchronous reading can only begin after Start; from then on one DataReceived
                // event is raised per line on each stream.
                myExec.BeginOutputReadLine();
                myExec.BeginErrorReadLine();
            }
            catch
            {
                // The suffix (1) in the message marks a failure while starting; (2) and (3) below
                // mark failures while dispatching data and exit events.
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_AACENC", "Something went wrong with AACenc. Audiobook pre-processing can not be continued."]
                    + " (1)", _localization["CREATION_ERROR_AACENC_EXECUTABLE", "AACenc Executable Error"]);            
                return false;
            }
            return true;
        }

        private delegate void ProcessAACencDataDelegate(object sender, DataReceivedEventArgs e);
        /// <summary>
        /// Both stdout and stderr lines arrive here on a thread-pool thread; BeginInvoke queues
        /// ProcessAACencData on the UI thread without waiting for it.
        /// </summary>
        private void ProcessAACencDataInvokation(object sender, DataReceivedEventArgs e)
        {
            try
            {
                _MainWindow.Dispatcher.BeginInvoke(new ProcessAACencDataDelegate(ProcessAACencData), sender, e);
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_AACENC", "Something went wrong with AACenc. Audiobook pre-processing can not be continued."]
                    + " (2)", _localization["CREATION_ERROR_AACENC_EXECUTABLE", "AACenc Executable Error"]);
            }
        }

        private void ProcessAACencData(object sender, DataReceivedEventArgs e)
        {
            // A null line signals that the redirected stream has closed.
            if (e.Data == null)
                return;
            // Only the encoder banner line produces status text, for example 'AACenc: Processing
            // "track01.wav"'; every other encoder line is dropped.
            if (e.Data.StartsWith("*  Nero AAC Encoder"))
            {
                StringBuilder myString = new StringBuilder();
                myString.Append("AACenc: ");
                myString.Append(_localization["CREATION_PROCESSING", "Processing"]);
                myString.Append(" \"");
                myString.Append(WAVFile);
                myString.Append("\"");
                myString.Append(Environment.NewLine);
                _SOLMERENMainWindow.TextboxStatusAddText(myString.ToString());
            }
        }

        private delegate void ProcessAACencExitedDelegate(object sender, EventArgs e);
        private void ProcessAACencExitedInvokation(object sender, EventArgs e)
        {
            try
            {
                _MainWindow.Dispatcher.BeginInvoke(new ProcessAACencExitedDelegate(ProcessAACencExited), sender, e);
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_AACENC", "Something went wrong with AACenc. Audiobook pre-processing can not be continued."]
                    + " (3)", _localization["CREATION_ERROR_AACENC_EXECUTABLE", "AACenc Executable Error"]);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The temporary WAV is deleted even after a cancel, but progress
        /// and the converter release happen only while the window status is still run.
        /// </summary>
        private void ProcessAACencExited(object sender, EventArgs e)
        {
            if (DeleteWAVPathFile)
            {
                File.Delete(WAVPathFile);
            }
            if (_SOLMERENMainWindow.GetProcessAndThreadStatus() == SOLMERENMainWindow.SOLMERENProcessAndThreadStatus.run)
            {
                _SOLMERENMainWindow.ProgressBarAddValue(ProgressbarStep);
                // Tells the window this encoder has finished, after its step has been counted on
                // the progress bar.
                _SOLMERENMainWindow.ReleaseAudioConverterProcess();
            }
        }

        public bool StartSSAProcess(string arguments, bool showmessagebox)
        {
            // Places the bar at the start of the SSA portion. With 3 MP3 steps, 2 WAV steps and 10
            // audio steps: 0.95 * 5 / 10 = 0.475.
            _SOLMERENMainWindow.ProgressBarSetValue(ProgressbarMainPart *
                (_SOLMERENMainWindow.WorkStepsMP3 + _SOLMERENMainWindow.WorkStepsWAV) / _SOLMERENMainWindow.WorkStepsAudio);
            try
            {
                Process myExec = new Process();
                _SOLMERENMainWindow.AddActiveAudioProcess(myExec);
                myExec.StartInfo.FileName = _ini.SSAPathFile;
                myExec.StartInfo.WorkingDirectory = _ini.SOLMERENIniPath;
                myExec.StartInfo.UseShellExecute = false;
                myExec.StartInfo.CreateNoWindow = true;
                // SSA reports its progress on stderr only, so stdout is left unredirected.
                myExec.StartInfo.RedirectStandardOutput = false;
                myExec.StartInfo.RedirectStandardError = true; // this is normal and readed on events
                // An empty argument string means the default SSA argument from the ini settings is
                // used.
                if (arguments == "")
                {
                    myExec.StartInfo.Arguments = _ini.SSADefaultArgument;
                }
                else
                {
                    myExec.StartInfo.Arguments = arguments;
                }
                myExec.EnableRaisingEvents = true;
                myExec.ErrorDataReceived += new DataReceivedEventHandler(ProcessSSADataInvokation);
                myExec.Exited += new EventHandler(ProcessSSAExitedInvokation);
                myExec.Start();
                try
                {
                    myExec.PriorityClass = ProcessPriorityClass.BelowNormal;
                }
                catch (InvalidOperationException)
                {
                }
                // The counter is reset before error reading begins, so no line from this run can
                // be counted before the reset.
                ProgressbarSSACounter = 0;
                myExec.BeginErrorReadLine();
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_SSA", "Something went wrong with SSA. Audiobook creation can not be continued."]
                    + " (1)", _localization["CREATION_ERROR_SSA_EXECUTABLE", "SSA Executable Error"]);        
                return false;
            }
            return true;   
        }

        private delegate void ProcessSSADataDelegate(object sender, DataReceivedEventArgs e);
        private void ProcessSSADataInvokation(object sender, DataReceivedEventArgs e)
        {
            try 
            {
                _MainWindow.Dispatcher.BeginInvoke(new ProcessSSADataDelegate(ProcessSSAData), sender, e);
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_SSA", "Something went wrong with SSA. Audiobook creation can not be continued."]
                    + " (2)", _localization["CREATION_ERROR_SSA_EXECUTABLE", "SSA Executable Error"]);
            }
        }

        /// <summary>
        /// Rewrites each SSA stderr line into a localized status line, updates the progress bar and
        /// sets the taskbar to error for fatal messages.
        /// </summary>
        private void ProcessSSAData(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
                return;

            // Removes the sources folder, first with and then without a trailing backslash, so
            // messages show names relative to it without a leading separator.
            string str = e.Data.Replace(_pod.SourcesPath + @"\", "").Replace(_pod.SourcesPath, "").Trim();
            if (str.StartsWith("processing audio file"))
            {
                // 22 is the length of "processing audio file " including the trailing space, so
                // only the file name remains; for "processing audio file ch01.m4a" the line names
                // ch01.m4a and the counter rises by one.
                str = ToStringBuilder("SSA: ", _localization["CREATION_PROCESSING", "Processing"], " ", str.Substring(22));
                ProgressbarSSACounter++;
            }
            else if (str.StartsWith("AudioBook construction warning: no chapter text for audio file entry"))
            {
                // Missing-chapter-text warnings are suppressed entirely: no status text and no
                // progress update.
                return;
            }
            else if (str.StartsWith("AudioBook construction error: audio file"))
            {
                // Per-file construction errors are dropped in the same way.
                return;
            }
            else if (str.StartsWith("unable to initialize chapters list"))
            {
                // The whole message is replaced by a localized text, and the taskbar is switched
                // to error.
                str = "SSA: " + _localization["CREATION_ERROR_NO_CHAPTERS_GIVEN", "No chapter file(s) given... aborting"];
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
            }
            else if (str.StartsWith("can not locate audio file"))
            {
                // Only the fixed prefix is localized; the file name that follows it is kept.
                str = "SSA: " + str.Replace("can not locate audio file",
                    _localization["CREATION_ERROR_CANNOT_LOCATE_AUDIO_FILE", "Cannot locate audio file"]);
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
            }
            else
            {
                str = ToStringBuilder("SSA: ", str);
            }
            // This guard avoids dividing by zero, which with a double would give an infinite bar
            // value. With WAV 2, MP3 3, counter 4 and audio 10 the bar becomes 0.95 * 9 / 10 =
            // 0.855.
            if (_SOLMERENMainWindow.WorkStepsAudio > 0)
            {
                _SOLMERENMainWindow.ProgressBarSetValue(ProgressbarMainPart * 
                    (_SOLMERENMainWindow.WorkStepsWAV + _SOLMERENMainWindow.WorkStepsMP3 + ProgressbarSSACounter) / _SOLMERENMainWindow.WorkStepsAudio);
            }
            // Every line that was not suppressed above reaches the status box, including
            // unrecognized ones prefixed with "SSA: ".
            _SOLMERENMainWindow.TextboxStatusAddText(str + Environment.NewLine);
        }

        private delegate void ProcessSSAExitedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Queues the SSA exit handling onto the UI thread.
        /// </summary>
        private void ProcessSSAExitedInvokation(object sender, EventArgs e)
        {
            _MainWindow.Dispatcher.BeginInvoke(new ProcessSSAExitedDelegate(ProcessSSAExited), sender, e);
        }
        /// <summary>
        /// Does nothing unless the window is still in the run state, so a cancelled creation
        /// neither renames files nor starts MP4v2.
        /// </summary>
        private void ProcessSSAExited(object sender, EventArgs e)
        {
            if (_SOLMERENMainWindow.GetProcessAndThreadStatus() != SOLMERENMainWindow.SOLMERENProcessAndThreadStatus.run)
                return;
            Status = true;
            _SOLMERENMainWindow.ProgressBarSetValue(ProgressbarMainPart);
            // For a non-audiobook pod, SSA's .m4a result is moved to the .m4b name. Any existing
            // .m4b is deleted first because File.Move fails when the target exists.
            if (!_pod.IsAudioBook)
            {
                string pathfilewithoutext = _pod.FullFileNameWithoutExtension + ".m4a";
                string podpathfile = _pod.FullFileNameWithoutExtension + ".m4b";
                if (File.Exists(podpathfile)) File.Delete(podpathfile);
                if (File.Exists(pathfilewithoutext))
                    File.Move(pathfilewithoutext, podpathfile);
            }
            // Tags the .m4b with MP4v2. If that process cannot be started, creation still finishes
            // with Status set back to true, so the untagged file is kept.
            if (!StartMP4v2Process(_pod.FullFileNameWithoutExtension + ".m4b"))
            {
                Status = true;
                _SOLMERENMainWindow.CreationFinished();
            }
        }

        /// <summary>
        /// Returns false immediately for an empty path; otherwise starts mp4 tagging the same way
        /// as the other tools and returns whether the start succeeded.
        /// </summary>
        private bool StartMP4v2Process(string podpathfile)
        {
            if (podpathfile == "")
                return false;
            try
            {
                Process myExec = new Process();
                _SOLMERENMainWindow.AddActiveAudioProcess(myExec);
                myExec.StartInfo.FileName = _ini.MP4v2PathFile;
                myExec.StartInfo.WorkingDirectory = _ini.SOLMERENIniPath;
                myExec.StartInfo.UseShellExecute = false;
                myExec.StartInfo.CreateNoWindow = true;
                myExec.StartInfo.RedirectStandardOutput = true;
                myExec.StartInfo.RedirectStandardError = true; // this is normal and readed on events
                // Paths are quoted so spaces survive. The result has the form "book.m4b" -tool
                // "AAC Audiobook Creator" -lyricsfile "<temp lyrics path>".
                myExec.StartInfo.Arguments = ToStringBuilder("\"", podpathfile, "\"",
                    " -tool \"AAC Audiobook Creator\"", " -lyricsfile ", "\"", _ini.TempLyricsPathFile, "\"");
                myExec.EnableRaisingEvents = true;
                myExec.OutputDataReceived += new DataReceivedEventHandler(ProcessMP4v2DataInvokation);
                myExec.ErrorDataReceived += new DataReceivedEventHandler(ProcessMP4v2DataInvokation);
                myExec.Exited += new EventHandler(ProcessMP4v2ExitedInvokation);
                myExec.Start();
                try
                {
                    myExec.PriorityClass = ProcessPriorityClass.BelowNormal;
                }
                catch (InvalidOperationException)
                {
                }
                myExec.BeginOutputReadLine();
                myExec.BeginErrorReadLine();
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_MP4V2", "Something went wrong with MP4v2. Audiobook post-processing can not be continued."]
                    + " (1)", _localization["CREATION_ERROR_MP4V2_EXECUTABLE", "MP4v2 Executable Error"]);
                return false;
            }
            return true;
        }

        private delegate void ProcessMP4v2DataDelegate(object sender, DataReceivedEventArgs e);
        /// <summary>
        /// Lines from both MP4v2 streams pass through here and are queued onto the UI thread.
        /// </summary>
        private void ProcessMP4v2DataInvokation(object sender, DataReceivedEventArgs e)
        {
            try
            {
                _MainWindow.Dispatcher.BeginInvoke(new ProcessMP4v2DataDelegate(ProcessMP4v2Data), sender, e);
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_MP4V2", "Something went wrong with MP4v2. Audiobook post-processing can not be continued."]
                    + " (2)", _localization["CREATION_ERROR_MP4V2_EXECUTABLE", "MP4v2 Executable Error"]);
            }
        }

        private void ProcessMP4v2Data(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
                return;
            // Applies the same sources-folder stripping as the SSA handler.
            string str = e.Data.Replace(_pod.SourcesPath + @"\", "").Replace(_pod.SourcesPath, "").Trim();
            // An open failure is localized word by word and flagged as a warning, not an error;
            // the line is still shown below.
            if (str.StartsWith("Could not open"))
            {
                str = str.Replace("Could not open", _localization["W_COULD_NOT_OPEN", "Could not open"]);
                str = str.Replace("aborting", _localization["W_ABORT", "Abort"]);
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.warning);
            }
            _SOLMERENMainWindow.TextboxStatusAddText("MP4v2: " + str + Environment.NewLine);
        }

        private delegate void ProcessMP4v2ExitedDelegate(object sender, EventArgs e);
        private void ProcessMP4v2ExitedInvokation(object sender, EventArgs e)
        {
            try
            {
                _MainWindow.Dispatcher.BeginInvoke(new ProcessMP4v2ExitedDelegate(ProcessMP4v2Exited), sender, e);
            }
            catch
            {
                Status = false;
                _SOLMERENMainWindow.SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
                ShowMessageBox(_localization["CREATION_ERROR_PROCESSING_MP4V2", "Something went wrong with MP4v2. Audiobook post-processing can not be continued."]
                    + " (3)", _localization["CREATION_ERROR_MP4V2_EXECUTABLE", "MP4v2 Executable Error"]);
            }
        }

        /// <summary>
        /// Ends the whole creation chain when tagging finishes, unless the run was stopped in the
        /// meantime.
        /// </summary>
        private void ProcessMP4v2Exited(object sender, EventArgs e)
        {
            if (_SOLMERENMainWindow.GetProcessAndThreadStatus() != SOLMERENMainWindow.SOLMERENProcessAndThreadStatus.run)
                return;
            Status = true;
            _SOLMERENMainWindow.CreationFinished();
        }

        /// <summary>
        /// Wraps a single choice in a list so both overloads share one resolution path.
        /// </summary>
        public bool CheckExecutables(SOLMERENProcessExecutables executable, bool showmessagebox)
        {
            List<SOLMERENProcessExecutables> executables = new List<SOLMERENProcessExecutables>();
            executables.Add(executable);
            return CheckExecutables(executables, showmessagebox);
        }



        /// <summary>
        /// For each requested tool, a missing configured path falls back to the default path, and
        /// otherwise to a user-chosen file when message boxes are allowed. It returns false at the
        /// first tool that stays unresolved, in the order SSA, MP4v2, AACenc. Paths taken from
        /// defaults are changed only in memory; the settings file is saved only at the end, and
        /// only if a dialog was used.
        /// </summary>
        public bool CheckExecutables(List<SOLMERENProcessExecutables> executables, bool showmessagebox)
        {
            string dialogstring = "";
            bool refreshINIfile = false;
            if (executables.Contains(SOLMERENProcessExecutables.all) ||
                executables.Contains(SOLMERENProcessExecutables.ssa))
            {
                if (!File.Exists(_ini.SSAPathFile))
                {
                    if (File.Exists(_ini.SSADefaultPathFile))
                    {
                        _ini.SSAPathFile = _ini.SSADefaultPathFile;
                    }
                    else
                    {
                        if (showmessagebox)
                        {
                            ShowMessageBox(_localization["CREATION_ERROR_NOT_FOUND_TEXT_SSA", "SSA executable not found, please select SSA.exe from dialog!"],
                                _localization["CREATION_ERROR_NOT_FOUND_SSA", "SSA not found"]);
                            SOLMERENCommonDialogs dialog = new SOLMERENCommonDialogs(_SOLMERENMainWindow);
                            dialogstring = dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_EXECUTABLE_SSA", "SSA executable"], 
                                " (.exe)|*.exe|", _localization["W_ANY_FILE", "Any File"], " (*.*)|*.*"));
                            // A dialog result that names no existing file, such as a cancelled
                            // pick, aborts the check, and any earlier pick in this call is not
                            // saved.
                            if (!File.Exists(dialogstring))
                                return false;
                            _ini.SSAPathFile = dialogstring;
                            refreshINIfile = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            if (executables.Contains(SOLMERENProcessExecutables.all) ||
                executables.Contains(SOLMERENProcessExecutables.mp4v2))
            {
                if (!File.Exists(_ini.MP4v2PathFile))
                {
                    if (File.Exists(_ini.MP4v2DefaultPathFile))
                    {
                        _ini.MP4v2PathFile = _ini.MP4v2DefaultPathFile;
                    }
                    else
                    {
                        if (showmessagebox)
                        {
                            ShowMessageBox(_localization["CREATION_ERROR_NOT_FOUND_TEXT_MP4V2", "MP4v2 executable not found, please select mp4tags.exe from dialog!"],
                                _localization["CREATION_ERROR_NOT_FOUND_MP4V2", "MP4v2 not found"]);
                            SOLMERENCommonDialogs dialog = new SOLMERENCommonDialogs(_SOLMERENMainWindow);
                            dialogstring = dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_EXECUTABLE_MP4V2", "MP4v2 executable"], 
                                " (.exe)|*.exe|", _localization["W_ANY_FILE", "Any File"], " (*.*)|*.*"));
                            if (!File.Exists(dialogstring))
                                return false;
                            _ini.MP4v2PathFile = dialogstring;
                            refreshINIfile = true;
                        }
                        else
                        {
                            // Without message boxes a missing tool fails the check silently.
                            return false;
                        }
                    }
                }
            }
            if (executables.Contains(SOLMERENProcessExecutables.all) ||
                executables.Contains(SOLMERENProcessExecutables.aacenc))
            {
                if (!File.Exists(_ini.AACencPathFile))
                {
                    if (File.Exists(_ini.AACencDefaultPathFile))
                    {
                        _ini.AACencPathFile = _ini.AACencDefaultPathFile;
                    }
                    else
                    {
                        if (showmessagebox)
                        {
                            ShowMessageBox(_localization["CREATION_ERROR_NOT_FOUND_TEXT_AACENC", "neroAACenc executable not found, please select neroAacEnc.exe from dialog!"],
                                _localization["CREATION_ERROR_NOT_FOUND_AACENC", "neroAACenc not found"]);
                            SOLMERENCommonDialogs dialog = new SOLMERENCommonDialogs(_SOLMERENMainWindow);
                            dialogstring = dialog.ShowOpenFileDialog(ToStringBuilder(_localization["W_EXECUTABLE_AACENC", "neroAACenc executable"], 
                                " (.exe)|*.exe|", _localization["W_ANY_FILE", "Any File"], " (*.*)|*.*"));
                            if (!File.Exists(dialogstring))
                                return false;
                            _ini.AACencPathFile = dialogstring;
                            refreshINIfile = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            // The ini file is written only after every requested tool has been resolved, so an
            // early return leaves it unchanged on disk.
            if (refreshINIfile)
                _ini.SaveFile();
            return true;
        }

        private delegate void delegateAddActiveAudioProcess(Process value);
        /// <summary>
        /// Uses the synchronous Invoke, not BeginInvoke, so the window's process list is updated
        /// before the caller goes on to start the process.
        /// </summary>
        private void AddActiveAudioProcess(Process value)
        {
            _MainWindow.Dispatcher.Invoke(new delegateAddActiveAudioProcess(invokedAddActiveAudioProcess), value);
        }
        private void invokedAddActiveAudioProcess(Process value)
        {
            _SOLMERENMainWindow.AddActiveAudioProcess(value);
        }


    }
}
