// Test-only stand-ins for the program's WPF classes (Mono cannot load them): only the members that
// SOLMERENSettings, SOLMERENIni and SOLMERENPod reach.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SOLMEREN
{
    /// <summary>
    /// The main window property hands out a single instance created with the owner, and nothing in
    /// it is read back.
    /// </summary>
    public class MainWindow
    {
    }

    public class SOLMERENMainWindow
    {
        public MainWindow MainWindowClassInstance { get; } = new MainWindow();
        /// <summary>
        /// Built for "en-US" with an empty file name, so the localization returns the caller's
        /// default text for every key, as the en-US case in RuleTests expects.
        /// </summary>
        public SOLMERENLocalization LocalizationClassInstance { get; } = new SOLMERENLocalization("en-US", "");
        /// <summary>
        /// Starts null and has a public setter; in PodTests only the save-and-open test assigns it,
        /// before saving a project that should carry encoder settings.
        /// </summary>
        public SOLMERENIni IniClassInstance { get; set; }
    }

    public class SOLMERENCollection
    {
        public int Id { get; set; }
        public bool IsSelected { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public bool HasImage { get; set; }
        public string Image { get; set; }
        public object Icon { get; set; }
    }

    public class SOLMERENMultipleFilesCollection
    {
        public SOLMERENMultipleFilesCollection(SOLMERENMainWindow owner)
        {
        }

        public ObservableCollection<SOLMERENCollection> MultipleFilesCollection { get; } = new ObservableCollection<SOLMERENCollection>();

        // the files whose audio properties were asked for
        public List<string> UpdatedFiles { get; } = new List<string>();

        /// <summary>
        /// Empties only the entry list; UpdatedFiles keeps every path recorded before.
        /// </summary>
        public void Clear()
        {
            MultipleFilesCollection.Clear();
        }

        /// <summary>
        /// Returns null for every file name, so no chapter image has to exist on disk.
        /// </summary>
        public object GetBitmapImage(string imagefile)
        {
            return null;
        }

        /// <summary>
        /// Ignores the collection and path and appends the given paths in order, so a test can
        /// check which files were asked for.
        /// </summary>
        public void IndicatedUpdate(ObservableCollection<SOLMERENCollection> collection, string path, string[] files, bool indicate)
        {
            UpdatedFiles.AddRange(files);
        }
    }
}
