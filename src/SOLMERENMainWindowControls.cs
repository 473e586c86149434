/*
 * Keeps the main window's controls and a shared pod object in step, and validates the settings
 * before an audiobook is compiled. WriteControls copies pod values into the controls. ReadControls
 * clears the pod, refills it from the controls, derives the single-file chapter count or offset
 * from the AAC file's duration, and then calls CheckControls, which flashes faulty controls, asks
 * the user and returns whether compilation may go on. CheckAudioFilesProperties runs the sample
 * rate, channel mode and duration checks in that order for the multi-file collection, leaving the
 * chosen values in SampleRate and ChannelMode for UpdateStatusBarWithControlValues to show. Every
 * collaborator comes from the owner in InitializeEnvironment, so the constructor must finish
 * before any other member is used.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Text;

namespace SOLMEREN
{
    /// <summary>
    /// All Controls of MainWindow - incl. Listeners
    /// </summary>
    public class SOLMERENMainWindowControls : SOLMERENObject
    {
        // Instances
        private SOLMERENMainWindow _SOLMERENMainWindow;
        /// <summary>
        /// The window whose named controls every method reads or writes; it is taken from the
        /// owner, so this class never creates controls itself.
        /// </summary>
        private MainWindow _MainWindow;
        private SOLMERENCommonDialogs _dialog;
        private SOLMERENIni _ini;
        /// <summary>
        /// Shared settings pod: ReadControls clears and refills it, WriteControls copies from it,
        /// and CheckControls blanks invalid values in it.
        /// </summary>
        private SOLMERENPod _pod;
        private SOLMERENLocalization _localization;
        /// <summary>
        /// Used only by ReadControls to read the single AAC file, whose duration drives the chapter
        /// and offset derivation.
        /// </summary>
        private SOLMERENAudioFileProperties _properties;
        /// <summary>
        /// Shared multi-file collection: ClearControls empties it, and the checks iterate it and
        /// compare its count with the owner's M4A count to tell an all-m4a collection from a mixed
        /// one.
        /// </summary>
        private SOLMERENMultipleFilesCollection _collection;
        /// <summary>
        /// Queried in CheckControls: a single file without the .m4a extension is accepted only when
        /// this reports the aacenc executable as available.
        /// </summary>
        private SOLMERENProcess _process;

        // variables
        // Maximum audiobook length in minutes per sample rate
        private enum MaxLengthInMinutes{
            // maximum mixture of sample rate and profile due to maximum AAC header size
            sr16000 = 2236,
            /// <summary>
            /// Each limit equals 35791394 divided by the rate, truncated: 35791394 / 22050 =
            /// 1623.19 gives 1623, and 35791394 / 48000 = 745.65 gives 745. CheckCollectionDuration
            /// computes the same bound directly when the sample rate was picked automatically.
            /// Durations are compared with a strict &lt;, so exactly 745.0 minutes at 48000 Hz
            /// already fails.
            /// </summary>
            sr22050 = 1623,
            sr24000 = 1491,
            sr32000 = 1118,
            sr44100 = 811,
            sr48000 = 745,
        }
        /// <summary>
        /// Result of the three collection checks. ok means the value was set. m4adifferent means
        /// the m4a files share no usable common value. nofitfound means no rate fits the m4a files
        /// or the chosen rate. duration means the collection is too long for any rate that could
        /// apply. CheckAudioFilesProperties maps each one to its own message.
        /// </summary>
        private enum CheckAndSetCollectionFailures{
            ok = 0,
            m4adifferent = 1,
            nofitfound = 2,
            duration = 3
        }
        /// <summary>
        /// Border colours used to flag a control while a modal message is open;
        /// InitializeEnvironment sets them to red, orange and green.
        /// </summary>
        private Brush _errorBorderBrush;
        private Brush _wrongvalueBorderBrush;
        private Brush _noteBorderBrush;
        /// <summary>
        /// Copied from the album textbox at start-up; every flagged control is reset to this one
        /// brush once its message closes.
        /// </summary>
        private Brush _standardBorderBrush;
        /// <summary>
        /// Written by CheckAndSetCollectionChannelMode and read by AACencProfile and the status
        /// bar; stereo until the first check runs.
        /// </summary>
        public SOLMERENSettings.AACencChannelModes ChannelMode {get; private set;}
        /// <summary>
        /// Written by CheckAndSetCollectionSampleRate; the enum's integer value is used as the rate
        /// in Hz (cast back for display and for the duration bound). It stays 44100 until the first
        /// check.
        /// </summary>
        public SOLMERENSettings.AACencSampleRates SampleRate {get; private set;}
        /// <summary>
        /// Computed on every read rather than stored, so it follows ChannelMode: it is only correct
        /// after CheckAndSetCollectionChannelMode has run.
        /// </summary>
        public SOLMERENSettings.AACencProfiles AACencProfile { 
            get{
                SOLMERENSettings.AACencProfiles profile = _ini.AACencProfile;
                
                // HE v2 needs more than one channel here; with mono the configured he2 is reported
                // as plain he, while the ini setting itself stays unchanged.
                if(ChannelMode == SOLMERENSettings.AACencChannelModes.mono && profile == SOLMERENSettings.AACencProfiles.he2){
                    profile = SOLMERENSettings.AACencProfiles.he;
                }           
                
                return profile;
            }
        }
        /// <summary>
        /// Set at the start of CheckAudioFilesProperties so that every duration error message can
        /// append the total, e.g. "Duration: …"; it starts as "0 s".
        /// </summary>
        public String DurationAsString {get; private set;}

        /// <summary>
        /// Initialize MainWindow Controls
        /// </summary>
        /// <param name="owner">SOLMERENMainWindow instance</param>
        public SOLMERENMainWindowControls(SOLMERENMainWindow owner){
            // initialize instances of other functional classes 
            InitializeEnvironment(owner);
        }

        /// <summary>
        /// Clear MainWindow Controls without initializing
        /// </summary>
        public void ClearControls(){
            // Status Textbox
            _MainWindow.textbox_status.Clear();
            // Progress
            _SOLMERENMainWindow.ProgressBarSetValue(0);

            // Sources Textbox
            _MainWindow.textbox_sources.Clear();
            // Cover Textbox
            _MainWindow.textbox_cover.Clear();
            // Target Textbox
            _MainWindow.textbox_filename.Clear();
            // Cover Height Textbox
            _MainWindow.textbox_cover_height.Clear();
            // Cover Width Textbox
            _MainWindow.textbox_cover_width.Clear();

            // Comment Textbox
            _MainWindow.textbox_comment.Clear();
            // Copyright Textbox
            _MainWindow.textbox_copyright.Clear();
            // Album Textbox
            _MainWindow.textbox_albumname.Clear();
            // Artist Textbox
            _MainWindow.textbox_artist.Clear();
            // Title Textbox
            _MainWindow.textbox_bookname.Clear();
            // Year Textbox
            _MainWindow.textbox_year.Clear();
            // Checkbox Add Cover
            _MainWindow.checkbox_add_cover.IsChecked = false;

            // Singlefile Number of Chapters setting
            _MainWindow.textbox_singlefile_aacfile.Clear();
            // Captions
            _MainWindow.textbox_singlefile_caption.Clear();
            // Number of Chapters
            _MainWindow.slider_singlefile_chapters.Value = 1;
            // Offset Setting
            _MainWindow.slider_singlefile_offset.Value = 1;
            // Singlefile Properties
            _MainWindow.listview_singlefile_properties.ItemsSource = null;
            // Multipe Files Collection Properties
            _MainWindow.listview_multiplefiles.ItemsSource = null;
            // Unlike the lines around it, this empties the shared collection object itself rather
            // than only detaching the list view, so every other holder of _collection sees it
            // empty too.
            _collection.MultipleFilesCollection.Clear();
            // Toolbar Checkbox Caption Numbers
            _MainWindow.button_toolbar_add_caption_numbers.IsChecked = false;

            // Lyrics Textbox
            _MainWindow.textbox_lyrics.Clear();
            // Image
            _MainWindow.image_cover.Source = null;
        }

        /// <summary>
        /// Write items in MainWindow Controls
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        public void WriteControls(object sender, RoutedEventArgs e){
            // AlbumName
            _MainWindow.textbox_albumname.Text = _pod.AlbumName;
            // ArtistName
            _MainWindow.textbox_artist.Text = _pod.Artist;
            // BookName
            _MainWindow.textbox_bookname.Text = _pod.BookName;
            // BookYear
            _MainWindow.textbox_year.Text = _pod.BookYear;

            // FileName
            _MainWindow.textbox_filename.Text = _pod.PathFileName;
            // Sources
            _MainWindow.textbox_sources.Text = _pod.SourcesPath;
            // Cover
            _MainWindow.textbox_cover.Text = _pod.CoverPathFile;
            // Cover Height
            _MainWindow.textbox_cover_height.Text = _pod.CoverHeight;
            // Cover Width
            _MainWindow.textbox_cover_width.Text = _pod.CoverWidth;
            // Add Cover
            _MainWindow.checkbox_add_cover.IsChecked = _pod.AddCover;

            // Comment
            _MainWindow.textbox_comment.Text = _pod.Comment;
            // Copyright
            _MainWindow.textbox_copyright.Text = _pod.Copyright;

            // Only one mode is written back: single-file sliders and text for a single AAC file,
            // or the chapter-number toggle and file list for a multi-file audiobook.
            if(!_pod.IsAudioBook){
                // Singlefile settings
                _MainWindow.slider_singlefile_chapters.Value = _pod.NumberOfChapters;
                // The pod keeps the offset in seconds and the slider shows minutes; integer
                // division truncates, so 600 s shows 10 and 90 s shows 1.
                _MainWindow.slider_singlefile_offset.Value = _pod.Offset / 60;
                // Caption text and AAC file are restored only in single-file mode; in audiobook
                // mode these boxes keep whatever they held.
                _MainWindow.textbox_singlefile_caption.Text = _pod.ChapterString;
                _MainWindow.textbox_singlefile_aacfile.Text = _pod.AACPathFile;
            }
            else{
                // Multifile add textbox numbers toolbar checkbox
                _MainWindow.button_toolbar_add_caption_numbers.IsChecked = _pod.GenerateChapterNumbers;
                // Multifile settings
                _MainWindow.listview_multiplefiles.ItemsSource = _pod.ChapterFilesCollection.MultipleFilesCollection;
            }

            // Lyrics
            _MainWindow.textbox_lyrics.Text = _pod.Lyrics;

            // Set Cover Dimensions
            _SOLMERENMainWindow.SetCoverEntries(sender, e);
        }

        /// <summary>
        /// Read items from MainWindow Controls
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        /// <returns>False, if parameters are missing or have wrong format</returns>
        public bool ReadControls(object sender, RoutedEventArgs e){
            // clear Pod
            _pod.Clear(false);

            // AlbumName
            _pod.AlbumName = _MainWindow.textbox_albumname.Text.Trim();
            // ArtistName
            _pod.Artist = _MainWindow.textbox_artist.Text.Trim();
            // BookName
            _pod.BookName = _MainWindow.textbox_bookname.Text.Trim();
            // BookYear
            _pod.BookYear = _MainWindow.textbox_year.Text.Trim();

            // Comment
            _pod.Comment = _MainWindow.textbox_comment.Text.Trim();
            // Copyright
            _pod.Copyright = _MainWindow.textbox_copyright.Text.Trim();

            // AudioBook Type
            if(_MainWindow.tabitem_singlefile.IsEnabled){
                // The audiobook type is inferred from which tab is enabled: an enabled single-file
                // tab means one AAC file is split into chapters.
                _pod.IsAudioBook = false;
            }
            else{
                // Any other state counts as a multi-file audiobook built from the collection list.
                _pod.IsAudioBook = true;
            }

            // Sources
            _pod.SourcesPath = _MainWindow.textbox_sources.Text.Trim();
            // Filename
            _pod.FileName = _MainWindow.textbox_filename.Text.Trim();
            // Both the target and the cover path are resolved against the Sources path, so
            // relative entries in the text boxes become paths under that folder.
            _pod.PathFileName = SOLMERENPath.Combine(_pod.SourcesPath,_pod.FileName);
            // Cover
            _pod.CoverPathFile = SOLMERENPath.Combine(_pod.SourcesPath,_MainWindow.textbox_cover.Text);
            // Cover Height
            _pod.CoverHeight = _MainWindow.textbox_cover_height.Text.Trim();
            // Cover Width
            _pod.CoverWidth = _MainWindow.textbox_cover_width.Text.Trim();
            // Add Cover
            _pod.AddCover = _MainWindow.checkbox_add_cover.IsChecked == true;

            // Get Single File Number of Chapters and Offset
            if(!_pod.IsAudioBook){
                // set number of chapters or offset in seconds
                _pod.NumberOfChapters = (int)_MainWindow.slider_singlefile_chapters.Value;
                // The slider value is truncated to whole minutes before being converted to
                // seconds: 10.7 becomes 10, giving 600 s.
                _pod.Offset = (int)_MainWindow.slider_singlefile_offset.Value * 60;

                // Caption String
                _pod.ChapterString = _MainWindow.textbox_singlefile_caption.Text.Trim();
                // AACFile
                _pod.AACPathFile = SOLMERENPath.Combine(_pod.SourcesPath,_MainWindow.textbox_singlefile_aacfile.Text.Trim());

                // read offset or number of chapters from file
                if(File.Exists(_pod.AACPathFile)){
                    // Runs only when the combined AAC path exists; if it does not, the slider
                    // values stay and CheckControls later rejects the missing file.
                    try{
                        // A failed read is turned into the same ArgumentException as a bad
                        // calculation, so a single catch handles both.
                        if(!_properties.ReadFile(_pod.AACPathFile)){
                            throw new ArgumentException();
                        }

                        // -1 is a sentinel; any result below 1 from GetDistance counts as failure.
                        int Calc = -1;

                        // With the chapters radio button selected, the chapter count is kept and
                        // the offset is derived from the file duration; otherwise the offset is
                        // kept and the chapter count is derived.
                        if(_MainWindow.radiobutton_singlefile_chapters.IsChecked == true){
                            // Duration is truncated to whole seconds before being passed to
                            // GetDistance together with the chosen chapter count.
                            Calc = _pod.GetDistance((int)(_properties.Duration.TotalSeconds),_pod.NumberOfChapters);
                            if(Calc < 1){
                                throw new ArgumentException();
                            }
                            
                            // The derived value replaces the slider-based offset, so the pod ends
                            // up with a consistent chapter count and offset pair.
                            _pod.Offset = Calc;                    
                        }
                        else{
                            // Same call, but fed the offset in seconds, and the result is stored
                            // as the chapter count.
                            Calc = _pod.GetDistance((int)(_properties.Duration.TotalSeconds),_pod.Offset);
                            if(Calc < 1){
                                throw new ArgumentException();
                            } 
                            
                            // The derived count replaces the slider value in the pod only; the
                            // slider itself is not updated here.
                            _pod.NumberOfChapters = Calc;                 
                        }
                    }
                    // Exception in reading of AudioFile Properties, display error message, return (stop further processing)
                    catch(ArgumentException){
                        Status = true;
                        // The message names only the file part of the AAC path, not the full
                        // combined path.
                        ShowMessageBox(_localization["W_ERROR_READ_AUDIO_PROPERTIES", "Unable to read audio properties"] + " (" + Path.GetFileName(_pod.AACPathFile) + ")" + ".",_localization["W_STATUS", "Status"]);
                        // Both values are set to -1 so that, on a compilation start, CheckControls
                        // sees values below 1 and opens the chapters and offset dialog instead of
                        // using stale numbers.
                        _pod.Offset = -1;
                        _pod.NumberOfChapters = -1;
                    }
                }
            }
            // Get Multifile settings
            else{
                // In audiobook mode only the chapter-number toggle is read here; the file list is
                // already held in the shared collection.
                _pod.GenerateChapterNumbers = _MainWindow.button_toolbar_add_caption_numbers.IsChecked == true;
            }

            // Lyrics
            _pod.Lyrics = _MainWindow.textbox_lyrics.Text;

            // Check parameters, return result
            return CheckControls(sender, e);
        }

        /// <summary>
        /// Check Controls in MainWindow for wrong entry and ask for processing to be continued
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        /// <returns>True, if everything is fine, start or continue compilation</returns>
        private bool CheckControls(object sender, RoutedEventArgs e){
            // show MessageBox results
            MessageBoxResult result;

            // Check for empty target filename
            if(sender.Equals(_MainWindow.button_toolbar_startcompilation) || sender.Equals(_MainWindow.menu_edit_startcompilation)){          
                // Check for empty or incomplete PathFileName
                if(_pod.FileName == ""){
                    // Shared pattern for blocking errors: mark the pod status, colour the control
                    // red while the modal box is open, restore the standard brush, move focus
                    // there and stop compilation.
                    _pod.Status = false;
                    _MainWindow.textbox_filename.BorderBrush = _errorBorderBrush;
                    // The localisation indexer takes a key plus the English text used as fallback.
                    _pod.ShowMessageBox(ToStringBuilder(_localization["W_EMPTY_FILE_NAME", "Empty 'File Name'"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine),_localization["W_STATUS", "Status"]);
                    _MainWindow.textbox_filename.BorderBrush = _standardBorderBrush;             
                    _MainWindow.textbox_filename.Focus();    
                    return false;
                }
                else if(!SOLMERENValidation.IsValidPathName(_pod.SourcesPath)){
                    _pod.Status = false;
                    _MainWindow.textbox_sources.BorderBrush = _errorBorderBrush;
                    _pod.ShowMessageBox(ToStringBuilder(_localization["W_NO_VALID_PATH_NAME_IN_SOURCES", "No valid path name in 'Sources' given"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine),_localization["W_STATUS", "Status"]);
                    _MainWindow.textbox_sources.BorderBrush = _standardBorderBrush;             
                    _MainWindow.textbox_sources.Focus();    
                    return false;
                }
                else if(!SOLMERENValidation.IsValidPathName(_pod.FileName) || !SOLMERENValidation.IsValidFileName(_pod.FileName)){
                    _pod.Status = false;
                    _MainWindow.textbox_filename.BorderBrush = _errorBorderBrush;
                    _pod.ShowMessageBox(ToStringBuilder(_localization["W_NO_VALID_FILE_NAME", "No valid 'File Name'"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine),_localization["W_STATUS", "Status"]);
                    _MainWindow.textbox_filename.BorderBrush = _standardBorderBrush;             
                    _MainWindow.textbox_filename.Focus();    
                    return false;
                }
                else if(!Directory.Exists(Path.GetDirectoryName(_pod.FullFileNameWithoutExtension))){
                    _pod.Status = false;
                    _MainWindow.textbox_sources.BorderBrush = _errorBorderBrush;
                    _MainWindow.textbox_filename.BorderBrush = _errorBorderBrush;
                    _pod.ShowMessageBox(ToStringBuilder(_localization["W_NO_VALID_PATH_FOR_AUDIBOOK_GIVEN", "No valid path for audiobook given (neither in 'File Name' nor in 'Sources')"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine),_localization["W_STATUS", "Status"]);
                    _MainWindow.textbox_sources.BorderBrush = _standardBorderBrush;
                    _MainWindow.textbox_filename.BorderBrush = _standardBorderBrush;   
                    _MainWindow.textbox_sources.Focus();    
                    return false;
                }

                // Check for wrong cover path
                if(_pod.CoverPathFile == "" || (!File.Exists(_pod.CoverPathFile) && !File.Exists(SOLMERENPath.Combine(Path.GetDirectoryName(_pod.FullFileNameWithoutExtension),_pod.CoverPathFile)))){
                    _MainWindow.textbox_cover.BorderBrush = _wrongvalueBorderBrush;
                    // The owner's lost-focus handler runs while the orange border is shown, before
                    // the question appears.
                    _SOLMERENMainWindow.EventLostFocus(sender,e);
                    result = _pod.ShowMessageOKCancelBox(ToStringBuilder(_localization["W_COVER_FILE_NOT_FOUND", "Cover file not found"],". ",_localization["W_PROCESS_CAN_BE_CONTINUED", "Process can be continued"]," ",_localization["W_BUT_WITHOUT_COVER", "but without cover"],".",Environment.NewLine),_localization["W_STATUS", "Status"]);
                        // Cancel stops compilation with focus on the cover box; OK goes on with
                        // the cover path cleared so that no cover is added.
                        if(result != MessageBoxResult.OK){
                            _pod.Status = false;
                            _MainWindow.textbox_cover.BorderBrush = _standardBorderBrush;
                            _MainWindow.textbox_cover.Focus();
                            return false;
                        }
                        else{
                            // Clearing the path is what drops the cover; the Add Cover flag is
                            // left as it was.
                            _pod.CoverPathFile = "";
                            _MainWindow.textbox_cover.BorderBrush = _standardBorderBrush;
                        }
                }   

                // Check for wrong Book Year value
                bool chkYear = !(_pod.BookYear == "" || SOLMERENValidation.IsPositiveNumber(_pod.BookYear));
                // The bad value is blanked at once, so even if the user cancels below, the pod
                // already holds the empty year.
                if(chkYear){
                    _pod.BookYear = "";
                    _MainWindow.textbox_year.BorderBrush = _wrongvalueBorderBrush;
                }

                // Check for wrong cover height value
                bool chkHeight = !(_pod.CoverHeight == "" || SOLMERENValidation.IsPositiveNumber(_pod.CoverHeight));
                // Same rule for the cover height: empty is allowed, and anything else must be a
                // positive number or it is blanked and flagged orange.
                if(chkHeight){
                    _pod.CoverHeight = "";
                    _MainWindow.textbox_cover_height.BorderBrush = _wrongvalueBorderBrush;
                }

                // Check for wrong cover width value
                bool chkWidth = !(_pod.CoverWidth == "" || SOLMERENValidation.IsPositiveNumber(_pod.CoverWidth));
                // Same rule for the cover width.
                if(chkWidth){
                    _pod.CoverWidth = "";
                    _MainWindow.textbox_cover_width.BorderBrush = _wrongvalueBorderBrush;
                }

                // All three soft errors share one question, so the user decides once for year,
                // height and width together.
                if(chkYear || chkHeight || chkWidth){
                    result = _pod.ShowMessageOKCancelBox(ToStringBuilder(_localization["W_WRONG_VALUES", "Wrong values"],". ",_localization["W_PROCESS_CAN_BE_CONTINUED", "Process can be continued"]," ",_localization["W_BUT_WITHOUT_THESE_VALUES", "but without these values"],".",Environment.NewLine),_localization["W_STATUS", "Status"]);
                    // Borders are restored whatever the answer, since the values have already been
                    // blanked.
                    _MainWindow.textbox_year.BorderBrush = _standardBorderBrush;
                    _MainWindow.textbox_cover_height.BorderBrush = _standardBorderBrush;
                    _MainWindow.textbox_cover_width.BorderBrush = _standardBorderBrush;
                    // On cancel, focus goes to the first faulty box in the order year, height,
                    // width.
                    if(result != MessageBoxResult.OK){
                        _pod.Status = false;
                        if(chkYear){
                            _MainWindow.textbox_year.Focus();
                        }
                        else if(chkHeight){
                            _MainWindow.textbox_cover_height.Focus();
                        }
                        else if(chkWidth){
                            _MainWindow.textbox_cover_width.Focus();
                        }
                        return false;
                    }
                }
            }
            else{
                // Check for wrong Book Year value
                if(_pod.BookYear != "" && !SOLMERENValidation.IsPositiveNumber(_pod.BookYear)){
                    _pod.BookYear = "";
                }

                // Check for wrong cover height value
                if(_pod.CoverHeight != "" && !SOLMERENValidation.IsPositiveNumber(_pod.CoverHeight)){
                    _pod.CoverHeight = "";
                }

                // Check for wrong cover width value
                if(_pod.CoverWidth != "" && !SOLMERENValidation.IsPositiveNumber(_pod.CoverWidth)){
                    _pod.CoverWidth = "";
                }
            }

            // Check Controls in Single File Case in more detail
            if(sender.Equals(_MainWindow.button_toolbar_startcompilation) || sender.Equals(_MainWindow.menu_edit_startcompilation)){
                // Single-file checks run only when compiling; they reject a missing or non-m4a AAC
                // file and make sure chapters and offset are set.
                if(!_pod.IsAudioBook){
                    // Check for AAC existance
                    if(!File.Exists(_pod.AACPathFile)){
                        // Perform another check, generate output string for messagebox depending on content of AACPathFile
                        string outputString;
                        // An empty path gets a generic message; otherwise the message quotes the
                        // path that was not found.
                        if(_pod.AACPathFile == ""){
                            outputString = ToStringBuilder(_localization["W_NO_VALID_AAC_FILE_GIVEN", "No valid AAC File given"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine);
                        }
                        else{
                            outputString = ToStringBuilder(_localization["W_FILE_DOES_NOT_EXIST", "File does not exist"],": '",_pod.AACPathFile,"'. ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!" ,Environment.NewLine);    
                        }

                        // Common error handling actions for first and second wrong AACPathFile check (textbox singlefile aacfile is empty or File does not exist at all)
                        _pod.Status = false;
                        // Red border, message, restore and focus follow the same blocking-error
                        // pattern as the target checks.
                        _MainWindow.textbox_singlefile_aacfile.BorderBrush = _errorBorderBrush;
                        _pod.ShowMessageBox(outputString,_localization["W_STATUS", "Status"]);
                        _MainWindow.textbox_singlefile_aacfile.BorderBrush = _standardBorderBrush;             
                        _MainWindow.textbox_singlefile_aacfile.Focus();

                        // remove AudioFile Properties
                        _SOLMERENMainWindow.WriteAudioFileProperties("");

                        // The owner's audio property display was cleared just before, so no stale
                        // properties remain visible after the failure.
                        return false;
                    }
                    // Check for wrong AAC Format
                    else if(Path.GetExtension(_pod.AACPathFile) != ".m4a" && !_process.CheckExecutables(SOLMERENProcess.SOLMERENProcessExecutables.aacenc,false)){
                        // This path uses the inherited Status and ShowMessageBox rather than the
                        // pod's.
                        Status = false;
                        string outputString = ToStringBuilder(_localization["W_ONLY_M4A_SUPPORTED", "Only M4A files are supported by now"],"!",_localization["W_WRONG_FILE_TYPE", "Wrong file type"]," (",Path.GetExtension(_pod.AACPathFile),")" ,Environment.NewLine);

                        _MainWindow.textbox_singlefile_aacfile.BorderBrush = _errorBorderBrush;
                        ShowMessageBox(outputString,_localization["W_STATUS", "Status"]);
                        _MainWindow.textbox_singlefile_aacfile.BorderBrush = _standardBorderBrush;
                        _MainWindow.textbox_singlefile_aacfile.Focus();
                        return false;
                    }

                    // one or both values not filled in
                    if(_pod.NumberOfChapters < 1 || _pod.Offset < 1){
                        // ask user to enter values in dialog
                        SOLMERENDialogChapterOffset chapterOffset = new SOLMERENDialogChapterOffset();
                        // Each dialog label is localised, with the dialog's own design-time text
                        // passed as the fallback.
                        chapterOffset.dialog_chapters_and_offset.Title = _localization["DIALOG_CHAPTERS_OFFSET_TITEL", chapterOffset.dialog_chapters_and_offset.Title.ToString()];
                        chapterOffset.label_singlefile_chapters.Content = _localization["DIALOG_CHAPTERS_OFFSET_CHAPTERS", chapterOffset.label_singlefile_chapters.Content.ToString()];
                        chapterOffset.label_singlefile_offset.Content = _localization["DIALOG_CHAPTERS_OFFSET_OFFSET", chapterOffset.label_singlefile_offset.Content.ToString()];
                        chapterOffset.button_ok.Content = _localization["W_OK", chapterOffset.button_ok.Content.ToString()];
                        chapterOffset.button_cancel.Content = _localization["W_CANCEL", chapterOffset.button_cancel.Content.ToString()];
                        // Modal: the code waits here until the user closes the dialog.
                        chapterOffset.ShowDialog();
                        // A cancelled dialog stops compilation without any further message.
                        if(!chapterOffset.Status){
                            return false;
                        }

                        // The dialog returns the offset in minutes, stored in seconds as
                        // everywhere else in the pod: 5 becomes 300.
                        _pod.Offset = chapterOffset.Offset*60;
                        // The dialog values replace both pod values, including any that were
                        // already valid.
                        _pod.NumberOfChapters = chapterOffset.Chapters;
                    }

                    // read AAC Tags
                    _SOLMERENMainWindow.WriteAudioFileProperties(SOLMERENPath.Combine(_pod.SourcesPath,_pod.AACPathFile));
                                        
                    // ask, if Chapters String is empty
                    if(_pod.ChapterString == ""){
                    // An empty caption is only a note: green border, OK continues and Cancel
                    // stops; focus moves to the caption box either way.
                    Status = true;
                    _MainWindow.textbox_singlefile_caption.BorderBrush = _noteBorderBrush;
                    result = _pod.ShowMessageOKCancelBox(ToStringBuilder(_localization["W_CAPTION_STILL_EMPTY", "Caption string is still empty. Is this intended to be?"],Environment.NewLine),_localization["W_STATUS", "Status"]);
                    _MainWindow.textbox_singlefile_caption.BorderBrush = _standardBorderBrush;
                    _MainWindow.textbox_singlefile_caption.Focus();

                        // Only an explicit OK lets an empty caption through.
                        if(result != MessageBoxResult.OK){
                            return false;
                        }
                    }
                }
            }

            // Check Controls in Multiples Files Collection Case in more detail
            if(sender.Equals(_MainWindow.button_toolbar_startcompilation) || sender.Equals(_MainWindow.menu_edit_startcompilation)){
                // Multi-file checks run only when compiling; every missing file is collected into
                // one message rather than failing on the first.
                if(_pod.IsAudioBook){
                    // Accumulates the header followed by one line per missing entry.
                    StringBuilder category = new StringBuilder();
                    bool filenotfound = false;
                    
                    // collection is empty
                    if(_collection.MultipleFilesCollection.Count < 1){
                        // An empty collection reuses the "file(s) not found" text, so it is
                        // reported like a collection with missing files.
                        filenotfound = true;
                        category.Append(ToStringBuilder(_localization["W_ONE_OR_MORE_FILES_NOT_FOUND", "One or more file(s) not found"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine,Environment.NewLine));
                    }
                    else{
                        // check if all files in _collection are existing
                        foreach(SOLMERENCollection item in _collection.MultipleFilesCollection){                        
                            // An entry is missing when Sources is empty and the entry has no drive
                            // colon at index 1, as in "C:\a.mp3", or when the entry combined with
                            // Sources does not exist.
                            if((_pod.SourcesPath == "" && item.Value.IndexOf(":") != 1) || !File.Exists(SOLMERENPath.Combine(_pod.SourcesPath,item.Value))){
                                // The header is appended only once, before the first missing
                                // entry.
                                if(!filenotfound){
                                    filenotfound = true;
                                    category.Append(ToStringBuilder(_localization["W_ONE_OR_MORE_FILES_NOT_FOUND", "One or more file(s) not found"],". ",_localization["W_PROCESS_CANNOT_BE_CONTINUED", "Process cannot be continued"],"!",Environment.NewLine,Environment.NewLine));
                                }

                                // write name and path of file, which does not exist to string
                                category.Append(item.Value + Environment.NewLine);
                            }
                        }
                    }
                
                    // did not find a file
                    if(filenotfound){
                        // Same blocking pattern as above, but the list view is flagged and focused
                        // instead of a text box.
                        _pod.Status = false;
                        _MainWindow.listview_multiplefiles.BorderBrush = _errorBorderBrush;
                        _pod.ShowMessageBox(category.ToString(),_localization["W_STATUS", "Status"]);
                        _MainWindow.listview_multiplefiles.BorderBrush = _standardBorderBrush;
                        _MainWindow.listview_multiplefiles.Focus();
                        return false;
                    }
                }
            }

            // Reached when no blocking error occurred and every question was answered with OK, or
            // when the sender is not a compilation command.
            return true;
        }

        /// <summary>
        /// Check AudioFile Preferences and display proper messages
        /// </summary>
        public bool CheckAudioFilesProperties(){           
            // aacenc = auto with unsupported m4a, return
            if(_SOLMERENMainWindow.M4A.Count > 0 && (_SOLMERENMainWindow.M4A.Count < _collection.MultipleFilesCollection.Count) && _ini.AACencProfile == SOLMERENSettings.AACencProfiles.automode){
                // A mix of m4a and other files cannot use the automatic profile, because the other
                // files must be encoded to match the m4a files' profile; this is rejected before
                // any rate is chosen.
                Status = false;
                ShowMessageBox(_localization["CREATION_AUDIOBOOK_AACENC_AUTO_MODE_NOT_POSSIBLE", "Auto profile mode for AAC encoding not possible when AAC files (*.m4a) in collection, please choose the respective encoding profile of these AAC files in the preferences dialog first."],_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return (Status);
            }

            // initialize
            SOLMERENCollectionAudioFileProperties collectionProperties = _collection.CollectionAudioFileProperties;
            // Formatted before any check so that each duration message below can quote it.
            DurationAsString = collectionProperties.DurationToString();

            // duration exceeds maximum
            if(collectionProperties.Duration.TotalMinutes >= (int)MaxLengthInMinutes.sr16000){
                // 2236 minutes is the largest limit, the one for 16000 Hz, so a collection at or
                // above it fits no rate at all: 2300 minutes stops here whatever the settings.
                Status = false;
                ShowMessageBox(ToStringBuilder(_localization["CREATION_AUDIOBOOK_DURATION_ERROR_SPLIT_ONLY", "Audiobook is going to be too long, please split your audio files collection."],Environment.NewLine,Environment.NewLine,_localization["W_DURATION", "Duration"],": ",DurationAsString),_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }

            // check for and set lowest collection sample rate, only AAC enc mode changed
            CheckAndSetCollectionFailures checkResult = CheckAndSetCollectionSampleRate(collectionProperties);
            // The sample-rate step sets SampleRate as a side effect; it must run before the
            // duration check, which reads that value.
            if(checkResult == CheckAndSetCollectionFailures.duration){
                Status = false;
                ShowMessageBox(ToStringBuilder(_localization["CREATION_AUDIOBOOK_DURATION_ERROR_SPLIT_ONLY", "Audiobook is going to be too long, please split your audio files collection."],Environment.NewLine,Environment.NewLine,_localization["W_DURATION", "Duration"],": ",DurationAsString),_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }

            // different sample rates in AAC files
            if(checkResult == CheckAndSetCollectionFailures.m4adifferent){
                // Only reachable with m4a files present: they carry no common usable rate, and
                // since they are not re-encoded this cannot be fixed.
                Status = false;
                ShowMessageBox(_localization["CREATION_AUDIOBOOK_SAMPLE_RATE_ERROR", "Different sample rates in AAC files found (*.m4a). This cannot be fixed."],_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }

            // proper sample rate not found
            if(checkResult == CheckAndSetCollectionFailures.nofitfound){
                // Returned when HE/HE v2 is configured and the m4a rate has no doubled counterpart
                // in the supported list.
                Status = false;
                ShowMessageBox(_localization["CREATION_AUDIOBOOK_RESULTING_SAMPLE_RATE_TO_HIGH", "Resulting sample rate to high due to of AAC files already in collection (caused by there combination of encoding profile and sample rate) and cannot be fixed."],_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }

            // check for and set lowest collection channel mode, only AAC enc mode changed
            checkResult = CheckAndSetCollectionChannelMode(collectionProperties);
            // The channel-mode step can only report ok or m4adifferent, and it must run before
            // anything reads AACencProfile.
            if(checkResult == CheckAndSetCollectionFailures.m4adifferent){
                Status = false;
                ShowMessageBox(_localization["CREATION_AUDIOBOOK_CHANNEL_MODE_ERROR", "Different channel modes in AAC files found (*.m4a). This cannot be fixed."],_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }

            // check AAC header constraints for duration, correct AAC mode, sample rate
            checkResult = CheckCollectionDuration(collectionProperties);
            // nofitfound comes only from collections without m4a files, where a lower rate or
            // automatic mode could still help, so the longer message suggests those options.
            if(checkResult == CheckAndSetCollectionFailures.nofitfound){
                Status = false;            
                ShowMessageBox(ToStringBuilder(_localization["CREATION_AUDIOBOOK_DURATION_ERROR", "Audiobook is going to be too long, please split your audio files collection, choose a lower sample rate or use the auto mode adjustment."],Environment.NewLine,Environment.NewLine,_localization["W_DURATION", "Duration"],": ",DurationAsString),_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }  
            else if(checkResult == CheckAndSetCollectionFailures.duration){
                // duration comes from collections with m4a files, whose rate is fixed, so the only
                // remedy offered is to split the collection.
                Status = false;
                ShowMessageBox(ToStringBuilder(_localization["CREATION_AUDIOBOOK_DURATION_ERROR_SPLIT_ONLY", "Audiobook is going to be too long, please split your audio files collection."],Environment.NewLine,Environment.NewLine,_localization["W_DURATION", "Duration"],": ",DurationAsString),_localization["W_AUDIOBOOK_CREATION", "Audiobook Creation"]);
                return(Status);
            }
        
            // Here SampleRate, ChannelMode and DurationAsString all hold the values for this
            // collection.
            return (true);
        }

        /// <summary>
        /// Check for and SET lowest sample rate in collection for conversion
        /// </summary>
        /// <param name="properties">CommonFileProperties</param>
        private CheckAndSetCollectionFailures CheckAndSetCollectionSampleRate(SOLMERENCollectionAudioFileProperties properties){
            // OK if m4a file in collection
            if(_SOLMERENMainWindow.M4A.Count == _collection.MultipleFilesCollection.Count){
                // Every file is already m4a, so nothing is re-encoded: the collection-wide rate is
                // used as is, and a non-positive value is treated as differing rates.
                if(properties.SampleRate > 0){
                    SampleRate = (SOLMERENSettings.AACencSampleRates)properties.SampleRate;
                }
                else{
                    return CheckAndSetCollectionFailures.m4adifferent;
                }
                
                // In the all-m4a case, the profile and the ini rate settings are not consulted.
                return CheckAndSetCollectionFailures.ok;
            }

            // at least one m4a file
            if(_SOLMERENMainWindow.M4A.Count > 0){
                // The raw ini profile is read here, not the AACencProfile property, so an he2
                // setting is still he2 at this point.
                SOLMERENSettings.AACencProfiles profile = _ini.AACencProfile;
                // Collects the properties of the m4a files only, so the other files in a mixed
                // collection cannot affect the common rate.
                SOLMERENCollectionAudioFileProperties m4alist = new SOLMERENCollectionAudioFileProperties();
                    
                if(properties.SampleRate > 0){
                    // A positive collection-wide rate already shows that all files agree, so the
                    // per-file combination is skipped.
                    m4alist.SampleRate = properties.SampleRate;
                }      
                else{          
                    // check all m4a files have the same sample rate, order and cast into an enum
                    foreach(SOLMERENCollection file in _collection.MultipleFilesCollection){
                        // add found m4a file to list
                        if(_SOLMERENMainWindow.M4A.Contains(file.Id)){
                            // Combined with the operator defined on the properties type; a result
                            // below 1 is then read as "the m4a rates differ".
                            m4alist += file.AudioFileProperties;
                        }
                    }
                    
                    if(m4alist.SampleRate < 1){
                        return CheckAndSetCollectionFailures.m4adifferent;
                    }
                }      

                // With LC the other files are encoded at exactly the m4a files' rate.
                if(profile == SOLMERENSettings.AACencProfiles.lc){
                    SampleRate = (SOLMERENSettings.AACencSampleRates)m4alist.SampleRate;
                }
                else if(profile == SOLMERENSettings.AACencProfiles.he || profile == SOLMERENSettings.AACencProfiles.he2){
                    // this is the highest sample rate, that HE AAC can be encoded in (in combination with other m4a files, always use HE AAC)
                    switch((SOLMERENSettings.AACencSampleRates)m4alist.SampleRate){
                        // With HE or HE v2 the target is twice the m4a rate: 16000 gives 32000,
                        // 22050 gives 44100 and 24000 gives 48000.
                        case SOLMERENSettings.AACencSampleRates.sr16000:
                            SampleRate = SOLMERENSettings.AACencSampleRates.sr32000;
                            break;
                        case SOLMERENSettings.AACencSampleRates.sr22050:
                            SampleRate = SOLMERENSettings.AACencSampleRates.sr44100;
                            break;
                        case SOLMERENSettings.AACencSampleRates.sr24000:
                            SampleRate = SOLMERENSettings.AACencSampleRates.sr48000;
                            break;
                        // Any other m4a rate, such as 44100, would need a target above 48000, so
                        // no fit is reported.
                        default:
                            return CheckAndSetCollectionFailures.nofitfound;
                    }
                }
                // For any other profile value SampleRate is left as it was and ok is still
                // returned.
                return CheckAndSetCollectionFailures.ok;
            }

            // no m4a files in collection, get sample rate setting
            SOLMERENSettings.AACencSampleRateQualifyers qualifyer = _ini.AACencSampleRateQualifyer;
            // From here on the collection has no m4a files, so the ini settings decide the rate.
            SOLMERENSettings.AACencSampleRates sampleRate = _ini.AACencSampleRate;

            // force SetSampleRate
            if(qualifyer == SOLMERENSettings.AACencSampleRateQualifyers.force){
                // force uses the configured rate regardless of the files and of the duration; the
                // duration is checked later in CheckCollectionDuration.
                SampleRate = sampleRate;
            }
            // prefer SetSampleRate, but only, when SampleRate was not available (≤ 0), should never go there, as audio file properties method uses fallback to SetSampleRate
            else if(qualifyer == SOLMERENSettings.AACencSampleRateQualifyers.prefer){
                // prefer takes the collection's common rate when there is one and falls back to
                // the configured rate otherwise.
                if(properties.SampleRate > 0){
                    SampleRate = (SOLMERENSettings.AACencSampleRates)properties.SampleRate;
                }
                else{                
                    // use wished SetSampleRate
                    SampleRate = sampleRate;
                }
            }
            else{       
                // auto, get highest sample rate in collection             
                int fileMaxSampleRate = 0;
                // Any other qualifier, automatic mode included, looks for the highest rate found
                // among all files.
                foreach(SOLMERENCollection file in _collection.MultipleFilesCollection){
                    if(file.AudioFileProperties.SampleRate > fileMaxSampleRate){
                        fileMaxSampleRate = file.AudioFileProperties.SampleRate;
                    }
                }

                // The cascade picks the highest rate that does not exceed the source material and
                // still fits the duration. A 48000 Hz source of 780 minutes fails 780 < 745, then
                // passes the 44100 step (48000 > 32000 and 780 < 811), so 44100 is chosen.
                if(fileMaxSampleRate > 44100 && properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr48000){
                    SampleRate = SOLMERENSettings.AACencSampleRates.sr48000;
                }
                else if(fileMaxSampleRate > 32000 && properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr44100){
                    SampleRate = SOLMERENSettings.AACencSampleRates.sr44100;
                }
                else if(fileMaxSampleRate > 24000 && properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr32000){
                    SampleRate = SOLMERENSettings.AACencSampleRates.sr32000;
                }
                else if(fileMaxSampleRate > 22050 && properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr24000){
                    SampleRate = SOLMERENSettings.AACencSampleRates.sr24000;
                }
                else if(fileMaxSampleRate > 16000 && properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr22050){
                    SampleRate = SOLMERENSettings.AACencSampleRates.sr22050;
                }
                else if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr16000){
                    // The last step ignores the file rate: any collection under 2236 minutes can
                    // still use 16000 Hz.
                    SampleRate = SOLMERENSettings.AACencSampleRates.sr16000;
                }
                else{
                    // Only durations of 2236 minutes or more end here, which
                    // CheckAudioFilesProperties already rejects earlier.
                    return CheckAndSetCollectionFailures.duration;
                }
            }
            
            return CheckAndSetCollectionFailures.ok;
        }

        /// <summary>
        /// Check for and SET lowest channel mode in collection for conversion
        /// </summary>
        /// <param name="properties">CommonFileProperties</param>
        private CheckAndSetCollectionFailures CheckAndSetCollectionChannelMode(SOLMERENCollectionAudioFileProperties properties){
            // at least one m4a file
            if(_SOLMERENMainWindow.M4A.Count > 0){
                // common channel mode for common file properties
                if(properties.ChannelMode > 0){
                    // With any m4a file present, a positive collection-wide channel mode is taken
                    // as it is.
                    ChannelMode = (SOLMERENSettings.AACencChannelModes)properties.ChannelMode;
                }               
                else{              
                    // all m4a files same?
                    if(_SOLMERENMainWindow.M4A.Count == _collection.MultipleFilesCollection.Count){
                        // If every file is m4a and they share no mode, nothing can be re-encoded
                        // to match, so this fails at once.
                        return CheckAndSetCollectionFailures.m4adifferent;
                    }

                    // In a mixed collection only the m4a files must agree; the other files are
                    // encoded to their mode.
                    SOLMERENCollectionAudioFileProperties m4alist = new SOLMERENCollectionAudioFileProperties();
                    
                    // check all m4a files have the same channel mode, order and cast into an enum
                    foreach(SOLMERENCollection file in _collection.MultipleFilesCollection){
                        // add found m4a file to list
                        if(_SOLMERENMainWindow.M4A.Contains(file.Id)){
                            m4alist += file.AudioFileProperties;
                        }
                    }
                    
                    // Channel mode different or ChannelMode not available
                    if(m4alist.ChannelMode > 0){
                        // The combined m4a mode becomes the target for the non-m4a files.
                        ChannelMode = (SOLMERENSettings.AACencChannelModes)m4alist.ChannelMode;
                    }                    
                    else{
                        // The m4a files disagree, or no mode could be read from them.
                        return CheckAndSetCollectionFailures.m4adifferent;
                    }
                }
                // Any m4a collection that reaches this point has a valid ChannelMode.
                return CheckAndSetCollectionFailures.ok;
            }
            
            // no m4a files in collection, get channel mode setting
            SOLMERENSettings.AACencChannelModeQualifyers qualifyer = _ini.AACencChannelModeQualifyer;

            // force ChannelMode
            if(qualifyer == SOLMERENSettings.AACencChannelModeQualifyers.force || properties.ChannelMode < 1){
                // Without m4a files the configured mode is used when forced or when the collection
                // has no usable mode.
                ChannelMode = _ini.AACencChannelMode;
            }
            // prefer ChannelMode, but only when ChannelMode was not available (≤ 0), should never go there, as audio file properties method uses fallback to ChannelMode
            else if(properties.ChannelMode > 0){
                // Otherwise the collection's own mode wins; this path always returns ok.
                ChannelMode = (SOLMERENSettings.AACencChannelModes)properties.ChannelMode;
            }

            // No failure is possible without m4a files.
            return CheckAndSetCollectionFailures.ok;
        }

        /// <summary>
        /// Check collection duration against the AAC header size constraints
        /// </summary>
        /// <param name="properties">CommonFileProperties</param>
        private CheckAndSetCollectionFailures CheckCollectionDuration(SOLMERENCollectionAudioFileProperties properties){
            // auto sample rate
            if(_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.automode){
                // Automatic rate without m4a files already fit the duration while the rate was
                // picked, so nothing more is checked.
                if(_SOLMERENMainWindow.M4A.Count == 0){
                    return CheckAndSetCollectionFailures.ok;
                }

                // M4A files in collection, get correct duration constraint calculation
                if(properties.Duration.TotalMinutes < 35791394 / (int)SampleRate){
                    return CheckAndSetCollectionFailures.ok;
                }
            }
            // get sample rate setting, causes aacenc header size constraints
            else{
                // For force and prefer the configured ini rate sets the limit, not the SampleRate
                // that may have been chosen from the files.
                SOLMERENSettings.AACencSampleRates sampleRate = _ini.AACencSampleRate;
                
                // Each case passes only when the total is strictly below the limit for that rate;
                // a failing case leaves the switch and falls through to the failure returns.
                switch(sampleRate){
                    // 16000 Hz allows under 2236 minutes.
                    case SOLMERENSettings.AACencSampleRates.sr16000:
                            if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr16000){
                                return CheckAndSetCollectionFailures.ok;
                            }
                            break;
                    // 22050 Hz allows under 1623 minutes.
                    case SOLMERENSettings.AACencSampleRates.sr22050:
                            if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr22050){
                                return CheckAndSetCollectionFailures.ok;
                            }
                            break;
                    // 24000 Hz allows under 1491 minutes.
                    case SOLMERENSettings.AACencSampleRates.sr24000:
                            if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr24000){
                                return CheckAndSetCollectionFailures.ok;
                            }
                            break;
                    // 32000 Hz allows under 1118 minutes.
                    case SOLMERENSettings.AACencSampleRates.sr32000:
                            if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr32000){
                                return CheckAndSetCollectionFailures.ok;
                            }
                            break;
                    // 44100 Hz allows under 811 minutes.
                    case SOLMERENSettings.AACencSampleRates.sr44100:
                            if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr44100){
                                return CheckAndSetCollectionFailures.ok;
                            }
                            break;
                    // 48000 Hz allows under 745 minutes, the strictest limit.
                    case SOLMERENSettings.AACencSampleRates.sr48000:
                            if(properties.Duration.TotalMinutes < (int)MaxLengthInMinutes.sr48000){
                                return CheckAndSetCollectionFailures.ok;
                            }
                            break;
                    // A configured rate outside these six always falls through to failure.
                    default:
                            break;
                }
            }
 
            // no m4a file and duration limit for audiobook exceeded
            if(_SOLMERENMainWindow.M4A.Count == 0){
                // Without m4a files a lower rate could still fit, so the answer is "no fit" and
                // not "too long".
                return CheckAndSetCollectionFailures.nofitfound;
            }
            
            // m4a file in collection, but no setting matched
            return CheckAndSetCollectionFailures.duration;
        }
   
        // Status Message Bar
        /// <summary>
        /// Update Status Bar with constant values and status message
        /// </summary>
        /// <param name="message"></param>
        ///
        public void UpdateStatusBar(string message){
            // Shows the configured encoder settings, not the values chosen for a collection;
            // UpdateStatusBarWithControlValues overwrites several of these fields.
            _MainWindow.textblock_statusbar_aac_bitrate_mode.Text = _ini.ConvertEnumToString(_ini.AACencMode);
            _MainWindow.textblock_statusbar_aac_bitrate.Text = _ini.AACencBitrateAsString + " Bit/s";
            _MainWindow.textblock_statusbar_aacenc_profile.Text = _ini.ConvertEnumToString(_ini.AACencProfile);

            // In automatic mode no rate is known before the collection checks, so only "Auto" is
            // shown.
            if(_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.automode){
                _MainWindow.textblock_statusbar_audio_sample_rate.Text = _localization["W_AUTO", "Auto"];
            }
            else{
                // A leading "! " marks a forced setting, e.g. "! 44100 Hz"; prefer shows the plain
                // rate.
                _MainWindow.textblock_statusbar_audio_sample_rate.Text = (_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.force ? "! " : "")+  _ini.AACencSampleRateAsString + " Hz";
            }

            // Same "! " marker for a forced channel mode.
            _MainWindow.textblock_statusbar_audio_channel_mode.Text =  (_ini.AACencChannelModeQualifyer == SOLMERENSettings.AACencChannelModeQualifyers.force ? "! " : "")+ _ini.ConvertEnumToString(_ini.AACencChannelMode);

            // The files field and its tooltip tell whether the intermediate AAC files are deleted
            // or kept after compilation.
            if(_ini.AACencDeleteAACFiles){
                _MainWindow.textblock_statusbar_files.Text = _localization["W_DELETE", "Delete"] + " AAC";
                _MainWindow.textblock_statusbar_files.ToolTip = _localization["STATUSBAR_TOOLTIP_FILES_DELETE_GENERATED_AAC", "Delete encoded AAC files when audiobook compilation has finished."];
            }
            else{
                _MainWindow.textblock_statusbar_files.Text = _localization["W_KEEP", "Keep"] + " AAC";
                _MainWindow.textblock_statusbar_files.ToolTip = _localization["STATUSBAR_TOOLTIP_FILES_KEEP_GENERATED_AAC", "Keep encoded AAC files when audiobook compilation has finished."];
            }

            // An empty message keeps the previous status text rather than clearing it.
            if(message != ""){
                _MainWindow.textblock_statusbar_status_message.Text = message;
            }
        }

        /// <summary>
        /// Update Status Bar without changing the rest of the message bar
        /// </summary>
        /// <param name="message"></param>
        ///
        public void UpdateStatusBarMessage(string message){
            // Touches only the message field; the encoder fields keep whatever they last showed.
            if(message != ""){
                _MainWindow.textblock_statusbar_status_message.Text = message;
            }
        }

        /// <summary>
        /// Update Status Bar with variable values set or detected during process
        /// </summary>
        /// <param name="message"></param>
        ///
        public void UpdateStatusBarWithControlValues(string message){
            // AAC Sample Rate
            if(_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.automode){
                // After the checks, automatic mode shows the rate actually chosen, e.g. "Auto:
                // 22050 Hz".
                _MainWindow.textblock_statusbar_audio_sample_rate.Text = ToStringBuilder(_localization["W_AUTO", "Auto"],": ", ((int)SampleRate).ToString()," Hz");
            }
            else{
                // AAC Sample Rate
                // correct sample rate setting when m4a format mixture: m4a files will be half the frequencies in aacenc high efficiency mode
                if(_SOLMERENMainWindow.M4A.Count == _collection.MultipleFilesCollection.Count){
                    // For an all-m4a collection with an HE profile the stored rate is shown
                    // doubled, so a SampleRate of 24000 displays as "48000 Hz"; AACencProfile
                    // already reflects the mono downgrade.
                    if(AACencProfile == SOLMERENSettings.AACencProfiles.he || AACencProfile == SOLMERENSettings.AACencProfiles.he2){
                        _MainWindow.textblock_statusbar_audio_sample_rate.Text = ToStringBuilder((_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.force ? "! " : ""), (2*(int)SampleRate).ToString()," Hz");
                    }
                    else{
                        // Same text as the mixed or non-m4a branch below, only reached for an
                        // all-m4a collection with the LC profile.
                        _MainWindow.textblock_statusbar_audio_sample_rate.Text = ToStringBuilder((_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.force ? "! " : ""), ((int)SampleRate).ToString()," Hz");
                    }
                }
                else{
                     // A mixed or non-m4a collection shows the stored rate unchanged.
                     _MainWindow.textblock_statusbar_audio_sample_rate.Text = ToStringBuilder((_ini.AACencSampleRateQualifyer == SOLMERENSettings.AACencSampleRateQualifyers.force ? "! " : ""), ((int)SampleRate).ToString()," Hz");
                }
            }

            // AAC Channel Mode
            _MainWindow.textblock_statusbar_audio_channel_mode.Text =  (_ini.AACencChannelModeQualifyer == SOLMERENSettings.AACencChannelModeQualifyers.force ? "! " : "") + _ini.ConvertEnumToString(ChannelMode);

            // AAC Profile
            _MainWindow.textblock_statusbar_aacenc_profile.Text = _ini.ConvertEnumToString(AACencProfile);

            // Status Message
            if (message != ""){
                // Same rule as the other status updates: an empty message leaves the old text
                // visible.
                _MainWindow.textblock_statusbar_status_message.Text = message;
            }
        }

        /// <summary>
        /// Initialize requested classes and variables
        /// </summary>
        /// <param name="owner">The SOLMERENMainWindow instance</param>        
        ///
        private void InitializeEnvironment(SOLMERENMainWindow owner){
            // initialize instances of other functional classes
            // owner
            _SOLMERENMainWindow  = owner;
            // MainWindow
            _MainWindow = owner.MainWindowClassInstance;
            // Dialog
            _dialog = owner.DialogClassInstance;
            // get Ini manager
            _ini = owner.IniClassInstance;
            // Properties Pod
            _pod = owner.PodClassInstance;
            // get Localization manager
            _localization = owner.LocalizationClassInstance;
            // get Properties manager
            _properties = owner.PropertiesClassInstance;
            // get Collection manager
            _collection = owner.CollectionClassInstance;
            // get Process manager
            _process = owner.ProcessClassInstance;

            // initialize variables
            ChannelMode = SOLMERENSettings.AACencChannelModes.stereo;
            // Defaults shown until the first collection check has run: stereo and 44100 Hz.
            SampleRate = SOLMERENSettings.AACencSampleRates.sr44100;
            // Shown if a duration message were built before CheckAudioFilesProperties set the real
            // total.
            DurationAsString = "0 s";

            // Red marks blocking errors, orange marks values that were blanked, and green marks
            // the empty-caption note.
            _errorBorderBrush = Brushes.Red;
            _wrongvalueBorderBrush = Brushes.Orange;
            _noteBorderBrush = Brushes.Green;
            // Must run after _MainWindow is assigned, since the standard brush is read from one of
            // its text boxes.
            _standardBorderBrush = _MainWindow.textbox_albumname.BorderBrush;
        }
    }
}
