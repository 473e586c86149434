/*
 * Wraps the WPF open and save file dialogs and the Windows Forms folder browser in methods that
 * return plain strings, so callers never handle dialog objects. Each shorter overload forwards to
 * its fullest form, using empty strings and true as defaults. On cancel the methods return an
 * empty string, an array holding one empty string, or the passed-in folder path. The save dialog's
 * filter labels come from the owner window's localization instance, which the constructor captures
 * once.
 */
using System.IO;
using System.Windows;

using Microsoft.Win32;

namespace SOLMEREN
{
    public class SOLMERENCommonDialogs : SOLMERENObject
    {
        /// <summary>
        /// Taken from the owner at construction; only ShowSaveFileDialog reads it, to build its
        /// filter labels.
        /// </summary>
        SOLMERENLocalization _localization;

        public SOLMERENCommonDialogs(SOLMERENMainWindow owner)
        {
            InitializeEnvironment(owner);
        }

        public string ShowOpenFileDialog(string filter)
        {
            return ShowOpenFileDialog(filter, "");
        }

        public string ShowOpenFileDialog(string filter, string path)
        {
            OpenFileDialog open_timeline_file = new OpenFileDialog();

            open_timeline_file.Filter = filter;
            open_timeline_file.CheckFileExists = true;
            open_timeline_file.Multiselect = false;

            // An empty path leaves InitialDirectory unset, so the dialog chooses its own starting
            // folder.
            if (path != "")
            {
                open_timeline_file.InitialDirectory = path;
            }

            // ShowDialog returns a nullable bool, and comparing it with true treats both false and
            // null as a cancel.
            if (open_timeline_file.ShowDialog() == true)
            {
                return open_timeline_file.FileName;
            }

            return "";
        }

        public string[] ShowOpenFilesDialog(string filter)
        {
            return ShowOpenFilesDialog(filter, "");
        }

        public string[] ShowOpenFilesDialog(string filter, string path)
        {
            OpenFileDialog open_tempo_map_file = new OpenFileDialog();

            open_tempo_map_file.Filter = filter;
            open_tempo_map_file.CheckFileExists = true;
            open_tempo_map_file.Multiselect = true;

            if (path != "")
            {
                open_tempo_map_file.InitialDirectory = path;
            }

            if (open_tempo_map_file.ShowDialog() == true)
            {
                return open_tempo_map_file.FileNames;
            }

            // A cancel yields a one-element array holding "" rather than an empty array, so a
            // Length check still sees one item.
            return new string[] { "" };
        }

        public string ShowOpenDirectoryDialog()
        {
            return ShowOpenDirectoryDialog("", true, "");
        }

        public string ShowOpenDirectoryDialog(string path)
        {
            return ShowOpenDirectoryDialog(path, true, "");
        }

        public string ShowOpenDirectoryDialog(string path, bool shownewfolderbutton)
        {
            return ShowOpenDirectoryDialog(path, shownewfolderbutton, "");
        }

        public string ShowOpenDirectoryDialog(string path, bool shownewfolderbutton, string description)
        {
            System.Windows.Forms.FolderBrowserDialog open_dir_dialog = new System.Windows.Forms.FolderBrowserDialog();

            // Directory.Exists is false both for "" and for a folder that is missing, so either
            // case keeps the dialog's default selection.
            if (Directory.Exists(path))
            {
                open_dir_dialog.SelectedPath = path;
            }

            open_dir_dialog.ShowNewFolderButton = shownewfolderbutton;

            //説明文
            if (description != "")
            {
                open_dir_dialog.Description = description;
            }

            //ダイアログを表示
            if (open_dir_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return open_dir_dialog.SelectedPath;
            }

            // On cancel the caller's path comes back unchanged, even if that folder did not exist.
            return path;
        }

        public string ShowSaveFileDialog()
        {
            SaveFileDialog save_file_dialog = new SaveFileDialog();

            save_file_dialog.FileName = "";
            save_file_dialog.DefaultExt = ".xod";
            // Two label|pattern pairs with project files first, so that type is the one selected
            // when the dialog opens.
            save_file_dialog.Filter = ToStringBuilder(new string[] { _localization["W_SOLMEREN_PROJECT_FILE", "SOLMEREN Project File"], " (*.xod)|*.xod|", _localization["W_POD_FILE", "POD File"], " (.pod)|*.pod" });
            save_file_dialog.AddExtension = true;
            save_file_dialog.CheckPathExists = true;

            if (save_file_dialog.ShowDialog() == true)
            {
                return save_file_dialog.FileName;
            }

            return "";
        }

        private void InitializeEnvironment(SOLMERENMainWindow owner)
        {
            _localization = owner.LocalizationClassInstance;
        }
    }
}
