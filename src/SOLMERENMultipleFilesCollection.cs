/*
 * Holds the audio file entries shown in the multiple-files list view, and lets callers add,
 * remove, reorder, chapter-mark, attach icons to and retype them. Adding builds new entries, then
 * IndicatedUpdate runs add_DoWork on a background worker that reads each file's audio properties,
 * reports progress to an optional modal indicator, and add_RunWorkerCompleted appends the entries
 * to the shared collection and binds the list view the first time. Icons are decoded once per
 * lowercased path and kept in a cache until Clear. When the owner's StartArgument is non-empty,
 * the next update that has files runs without the progress dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Media.Imaging;

namespace SOLMEREN
{
    /// <summary>
    /// Muliple-file collection
    /// </summary>
    public class SOLMERENMultipleFilesCollection : SOLMERENObject
    {
        private SOLMERENMainWindow _SOLMERENMainWindow;
        private MainWindow _MainWindow;
        private SOLMERENLocalization _localization;
        private ObservableCollection<SOLMERENCollection> _ocollection;
        /// <summary>
        /// Keyed by the lowercased image path, so paths differing only in case share one bitmap.
        /// </summary>
        private Dictionary<string, BitmapImage> _icon_cache;
        /// <summary>
        /// Reused aggregate that the CollectionAudioFileProperties getter clears and refills on
        /// every read.
        /// </summary>
        private SOLMERENCollectionAudioFileProperties _collection_audio_file_properties;
        private SOLMERENProgressIndicator _indicator;
        /// <summary>
        /// Replaced by each IndicatedUpdate call; add_DoWork polls it for cancellation and
        /// _indicatorCancel cancels it.
        /// </summary>
        private BackgroundWorker _worker;
        /// <summary>
        /// Set from the start arguments; the first IndicatedUpdate call with files resets it to
        /// false through the else branch, whatever its indicate flag, so only that one run skips
        /// the dialog.
        /// </summary>
        private bool _avoid_indicator;

        public SOLMERENMultipleFilesCollection(SOLMERENMainWindow owner)
        {
            Initialization(owner);
        }

        public ObservableCollection<SOLMERENCollection> MultipleFilesCollection
        {
            get { return _ocollection; }
        }

        public SOLMERENCollectionAudioFileProperties CollectionAudioFileProperties
        {
            // Summed with the properties type's + operator over all entries on every read; an
            // empty collection yields the cleared value.
            get
            {
                _collection_audio_file_properties.Clear();

                foreach (SOLMERENCollection item in _ocollection)
                {
                    _collection_audio_file_properties += item.AudioFileProperties;
                }

                return _collection_audio_file_properties;
            }
        }

        #region Add, Remove and Clear

        /// <summary>
        /// Ids continue after the highest existing id, e.g. existing ids 1, 2 and 5 give new ids 6,
        /// 7 and so on. Entries start chapter-marked with no image, and reach the shared collection
        /// only after the worker completes.
        /// </summary>
        public void IndicatedAdd(string path, string[] files, bool indicate)
        {
            ObservableCollection<SOLMERENCollection> ocollection = new ObservableCollection<SOLMERENCollection>();
            int next_collection_id = GetNextCollectionID(_ocollection);

            foreach (string file in files)
            {
                ocollection.Add(new SOLMERENCollection() {  Id = next_collection_id++,
                                                       IsSelected = true,
                                                       Name = Path.GetFileNameWithoutExtension(file),
                                                       Value = _SOLMERENMainWindow.PodClassInstance.GetRelativePathFile(path, file),
                                                       HasImage = false,
                                                       Image = "",
                                                       Icon = null,
                                                       AudioFileProperties = new SOLMERENCollectionAudioFileProperties() });
            }

            IndicatedUpdate(ocollection, path, files, indicate);
        }

        public void IndicatedUpdate(ObservableCollection<SOLMERENCollection> collection, string path, string[] files, bool indicate)
        {
            // An empty file list starts no worker, shows no dialog and leaves _avoid_indicator
            // unchanged.
            if (files.Length < 1) { return; }

            _worker = new BackgroundWorker();
            _worker.WorkerSupportsCancellation = true;
            _worker.WorkerReportsProgress = true;

            _worker.DoWork += new DoWorkEventHandler(add_DoWork);
            _worker.ProgressChanged += new ProgressChangedEventHandler(add_ProgressChanged);
            _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(add_RunWorkerCompleted);

            // No indicator means progress reports are ignored and the call returns without
            // waiting.
            if (indicate && !_avoid_indicator)
            {
                _indicator = new SOLMERENProgressIndicator(_SOLMERENMainWindow);
                _indicator.Cancel += new EventHandler(_indicatorCancel);
            }
            else
            {
                _avoid_indicator = false;
                _indicator = null;
            }

            // Percent per file: 4 files give a step of 25.0, so progress runs 25, 50, 75, 100.
            SOLMERENBackgroundWorkerArguments args = new SOLMERENBackgroundWorkerArguments()
            {
                Path = path,
                Files = files,
                Collection = collection,
                ProgressBarStep = (100.0 / files.Length),
                ProcessCanceled = false
            };

            // Started before ShowDialog, which blocks until add_RunWorkerCompleted closes the
            // indicator; without an indicator this method returns while the worker still runs.
            _worker.RunWorkerAsync(args);

            if (_indicator != null)
            {
                _indicator.ShowDialog();
            }
        }

        /// <summary>
        /// Pairs entries with args.Files by position, so Collection must list its entries in the
        /// same order as Files and hold no more entries than there are files.
        /// </summary>
        private void add_DoWork(object sender, DoWorkEventArgs e)
        {
            SOLMERENBackgroundWorkerArguments args = (SOLMERENBackgroundWorkerArguments)e.Argument;
            Double progressbar_value = 0;
            int file_id = 0;

            foreach (SOLMERENCollection item in args.Collection)
            {
                // Checked once per entry before its file is read; on cancel the remaining entries
                // keep empty properties and none are appended.
                if (_worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }

                progressbar_value += args.ProgressBarStep;
                // Adding 0.5 before the cast rounds to nearest: with 3 files the steps of 33.33
                // report 33, 67 and 100.
                _worker.ReportProgress((int)(progressbar_value + 0.5), e.Argument);

                // The file's properties are read into a new object and copied into the entry's
                // existing properties object, whose reference stays the same.
                item.AudioFileProperties.Copy(new SOLMERENCollectionAudioFileProperties(args.Files[file_id++]));
            }

            e.Result = args;
        }

        private void add_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                _SOLMERENMainWindow.ReadFilesCanceled();
            }
            else if (e.Error != null)
            {
                Status = false;
                ShowMessageBox(e.Error.Message, _localization["W_STATUS", "Status"]);
            }
            else
            {
                SOLMERENBackgroundWorkerArguments args = (SOLMERENBackgroundWorkerArguments)e.Result;

                // Equals here compares references: when IndicatedUpdate was given the shared
                // collection itself, its entries were updated in place and nothing is appended
                // again.
                if (!args.Collection.Equals(_ocollection))
                {
                    foreach (SOLMERENCollection item in args.Collection)
                    {
                        _ocollection.Add(item);
                    }

                    // ItemsSource is bound only once, on the first successful add.
                    if (_MainWindow.listview_multiplefiles.ItemsSource == null)
                    {
                        _MainWindow.listview_multiplefiles.ItemsSource = _ocollection;
                    }
                }
            }

            // Runs for cancelled, failed and successful runs alike, and closing the indicator ends
            // the ShowDialog call in IndicatedUpdate.
            if (_indicator != null)
            {
                _indicator.Close();
            }
        }

        private void add_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (_indicator == null) { return; }

            _indicator.ProgressText = string.Format("{0} %", e.ProgressPercentage.ToString());
            _indicator.ProgressValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Boxed as the worker argument; the copy unboxed in add_DoWork still refers to the same
        /// Files array and Collection.
        /// </summary>
        private struct SOLMERENBackgroundWorkerArguments
        {
            public string Path { get; set; }
            public string[] Files { get; set; }
            public ObservableCollection<SOLMERENCollection> Collection { get; set; }
            public Double ProgressBarStep { get; set; }
            public bool ProcessCanceled { get; set; }
        }

        /// <summary>
        /// Only requests cancellation; add_DoWork notices it before the next entry.
        /// </summary>
        private void _indicatorCancel(object sender, EventArgs e)
        {
            if (_worker != null)
            {
                _worker.CancelAsync();
            }
        }
        
        /// <summary>
        /// Emptying the cache means later images are decoded again.
        /// </summary>
        public void Clear()
        {
            _ocollection.Clear();
            _icon_cache.Clear();
        }

        /// <summary>
        /// Iterates a copy, so changes to items while entries are removed do not disturb the loop.
        /// Returns false for null or when any item is not found, yet still removes the others.
        /// </summary>
        public bool Remove(System.Collections.IList items)
        {
            if (items == null) { return false; }

            bool rv = true;

            object[] list = new object[items.Count];
            items.CopyTo(list, 0);

            foreach (object item in list)
            {
                if (!_ocollection.Remove(item as SOLMERENCollection))
                {
                    rv = false;
                }
            }

            return rv;
        }
        #endregion
        #region Image

        /// <summary>
        /// Every item gets the same path and cached icon; HasImage is set even when GetBitmapImage
        /// returns null for a missing or unreadable file.
        /// </summary>
        public void AddImage(string imagefile, System.Collections.IList items)
        {
            for (int i = 0; i < items.Count; i++) {
                SOLMERENCollection item = _ocollection[_ocollection.IndexOf(items[i] as SOLMERENCollection)];

                item.HasImage = true;
                item.Image = imagefile;
                item.Icon = GetBitmapImage(imagefile);
            }
        }

        public void DeleteImage(System.Collections.IList items)
        {
            for (int i = 0; i < items.Count; i++) {
                SOLMERENCollection item = _ocollection[_ocollection.IndexOf(items[i] as SOLMERENCollection)];

                item.HasImage = false;
                item.Image = "";
                item.Icon = null;
            }
        }
        #endregion
        #region Move up and move down

        /// <summary>
        /// Processes items in their list order, moving each up one place, e.g. entries A, B, C with
        /// items B, C become B, C, A. It stops at the first item already at the top or not found,
        /// leaving later items unmoved.
        /// </summary>
        public void Up(System.Collections.IList items)
        {
            int pos, move_pos;

            for (int i = 0; i < items.Count; i++) {
                pos = _ocollection.IndexOf(items[i] as SOLMERENCollection);
                
                if (pos < 1) { return;    /* nothing to do - break if one fails */ }
                
                move_pos = pos - 1;

                _ocollection.Move(pos, move_pos);
            }
        }

        public void Down(System.Collections.IList items)
        {
            int pos, move_pos;

            // Walks items from the end so lower entries move first, e.g. A, B, C with items A, B
            // becomes C, A, B; it stops at the first item already last.
            for (int i = (items.Count - 1); i >= 0; i--) {
                pos = _ocollection.IndexOf(items[i] as SOLMERENCollection);

                if ((pos + 1) >= _ocollection.Count) {
                    return;    /* nothing to do - break if one fails */
                }

                move_pos = pos + 1;

                _ocollection.Move(pos, move_pos);
            }
        }
        #endregion
        #region Toggle chapter marks

        /// <summary>
        /// Flips IsSelected, the flag these methods treat as the chapter mark, on every entry.
        /// </summary>
        public void ToggleChapterMarks()
        {
            if (_ocollection.Count < 1) { return; }

            foreach (SOLMERENCollection item in _ocollection)
            {
                if (item.IsSelected)
                {
                    item.IsSelected = false;
                }
                else
                {
                    item.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Same flip, limited to the given items.
        /// </summary>
        public void ToggleChapterMarks(System.Collections.IList items)
        {
            if (_ocollection.Count < 1 || items.Count < 1)  { return; }
            
            for (int i = 0; i < items.Count; i++) {
                SOLMERENCollection item = _ocollection[_ocollection.IndexOf(items[i] as SOLMERENCollection)];

                if (item.IsSelected) {
                    item.IsSelected = false;
                }
                else {
                    item.IsSelected = true;
                }
            }
        }
        #endregion
        #region Icon

        /// <summary>
        /// Returns null for a missing file or any failure while loading. The bitmap is decoded 16
        /// pixels high with OnLoad caching, so the file is read fully at EndInit, and each caller
        /// for the same path receives the same cached clone.
        /// </summary>
        public BitmapImage GetBitmapImage(string imagefile)
        {
            if (!File.Exists(imagefile)) { return null; }

            try
            {
                string key = imagefile.ToLower();

                if (!_icon_cache.ContainsKey(key))
                {
                    BitmapImage bitmap = new BitmapImage();
                    UriBuilder ub = new UriBuilder(imagefile);

                    bitmap.BeginInit();
                    bitmap.UriSource = ub.Uri;
                    bitmap.DecodePixelHeight = 16;
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.EndInit();

                    _icon_cache.Add(key, bitmap.Clone());
                }

                return _icon_cache[key];
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Audio file

        /// <summary>
        /// Matches the extension of each entry's Value without regard to case, so "a.MP3" counts as
        /// mp3, and returns their ids in collection order.
        /// </summary>
        public List<int> GetListOfAudioFiles(SOLMERENAudioFileType type)
        {
            List<int> list = new List<int>();

            if (_ocollection.Count < 1) { return list; }

            foreach (SOLMERENCollection item in _ocollection)
            {
                if ((type == SOLMERENAudioFileType.m4a && Path.GetExtension(item.Value).ToLower() == ".m4a") ||
                    (type == SOLMERENAudioFileType.mp3 && Path.GetExtension(item.Value).ToLower() == ".mp3") ||
                    (type == SOLMERENAudioFileType.wav && Path.GetExtension(item.Value).ToLower() == ".wav"))
                {
                    list.Add(item.Id);
                }
            }

            return list;
        }

        /// <summary>
        /// Replaces the extension of every entry regardless of its current one, e.g. "x\a.wav" with
        /// mp3 becomes "x\a.mp3"; values without an extension gain one.
        /// </summary>
        public void SetExtOfAudioFiles(SOLMERENAudioFileType type)
        {
            if (_ocollection.Count < 1) { return; }

            string ext = "";

            switch (type)
            {
                case SOLMERENAudioFileType.m4a:
                    ext = ".m4a";
                    break;
                case SOLMERENAudioFileType.mp3:
                    ext = ".mp3";
                    break;
                case SOLMERENAudioFileType.wav:
                    ext = ".wav";
                    break;
            }

            foreach (SOLMERENCollection item in _ocollection)
            {
                item.Value = Path.ChangeExtension(item.Value, ext);
            }
        }

        /// <summary>
        /// Limits the change to entries whose Id is in list, so ids from GetListOfAudioFiles
        /// convert one type to another.
        /// </summary>
        public void SetExtOfAudioFiles(SOLMERENAudioFileType type, List<int> list)
        {
            if (_ocollection.Count < 1 || list.Count < 1) { return; }

            string ext = "";

            switch (type)
            {
                case SOLMERENAudioFileType.m4a:
                    ext = ".m4a";
                    break;
                case SOLMERENAudioFileType.mp3:
                    ext = ".mp3";
                    break;
                case SOLMERENAudioFileType.wav:
                    ext = ".wav";
                    break;
            }

            foreach (SOLMERENCollection item in _ocollection)
            {
                if (list.Contains(item.Id)) {
                    item.Value = Path.ChangeExtension(item.Value, ext);
                }
            }
        }
        #endregion Audio file

        public enum SOLMERENAudioFileType { m4a, mp3, wav }

        /// <summary>
        /// Highest id plus one, so an empty collection gives 1; ids can repeat after removal, e.g.
        /// ids 1, 2, 3 with 3 removed give 3 again.
        /// </summary>
        private int GetNextCollectionID(ObservableCollection<SOLMERENCollection> collection)
        {
            int max = 0;

            foreach (SOLMERENCollection item in collection)
            {
                if (max < item.Id) { max = item.Id; }
            }

            return max + 1;
        }

        /// <summary>
        /// Joins each entry's text with newlines and no trailing newline; empty when there are no
        /// entries.
        /// </summary>
        public override string ToString()
        {
            if (_ocollection.Count < 1) { return ""; }

            bool first = true;
            StringBuilder sb = new StringBuilder();

            foreach (SOLMERENCollection item in _ocollection)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(Environment.NewLine);
                }

                sb.Append(item.ToString());                
            }

            return sb.ToString();
        }

        /// <summary>
        /// Joins the names of chapter-marked entries with newlines, in collection order.
        /// </summary>
        public string ContentToString()
        {
            if (_ocollection.Count < 1) { return ""; }

            bool first = true;
            StringBuilder sb = new StringBuilder();

            foreach (SOLMERENCollection item in _ocollection)
            {
                if (first)
                {
                    first = false;
                    
                    if (item.IsSelected)
                    {
                        sb.Append(item.Name);
                    }
                }
                else if (item.IsSelected)
                {
                    sb.Append(Environment.NewLine + item.Name);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same as ContentToString, but over the given items and in their order.
        /// </summary>
        public string ContentToString(System.Collections.IList items)
        {
            if (items.Count < 1 || _ocollection.Count < 1) { return ""; }

            bool first = true;
            StringBuilder sb = new StringBuilder();
            SOLMERENCollection item;

            for (int i = 0; i < items.Count; i++) {
                item = _ocollection[_ocollection.IndexOf(items[i] as SOLMERENCollection)];

                if (first)
                {
                    first = false;

                    if (item.IsSelected)
                    {
                        sb.Append(item.Name);
                    }
                }
                else if (item.IsSelected)
                {
                    sb.Append(Environment.NewLine + item.Name);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// The owner must already hold its main window and localization instances, as both are read
        /// here.
        /// </summary>
        private void Initialization(SOLMERENMainWindow owner)
        {
            _SOLMERENMainWindow = owner;
            _MainWindow = owner.MainWindowClassInstance;
            _localization = owner.LocalizationClassInstance;
            _ocollection = new ObservableCollection<SOLMERENCollection>();
            _icon_cache = new Dictionary<string, BitmapImage>();
            _collection_audio_file_properties = new SOLMERENCollectionAudioFileProperties();
            _avoid_indicator = (owner.StartArgument.Length > 0) ? true : false;
            Status = true;
        }
    }
}
