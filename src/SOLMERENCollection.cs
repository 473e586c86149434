/*
 * Holds one file-list entry for WPF binding. Each property setter stores its value and then raises
 * PropertyChanged with the property's name through Changed, so bound lists and fields refresh. The
 * event fires on every assignment, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace SOLMEREN
{
    /// <summary>
    /// One entry of the file lists: an audio file (Value, relative to the sources path) with its
    /// chapter text (Name), chapter mark (IsSelected) and optional chapter image
    /// </summary>
    public class SOLMERENCollection : INotifyPropertyChanged
    {
        /// <summary>
        /// SOLMERENPod sets this to N, the chapter number of the [ChapterN] section the entry was
        /// read from.
        /// </summary>
        private int _id;
        private bool _is_selected;
        private string _name = "";
        private string _value = "";
        private bool _has_image;
        /// <summary>
        /// Holds the image path as written in the project file; Icon holds the picture loaded from
        /// it.
        /// </summary>
        private string _image = "";
        private BitmapImage _icon;
        /// <summary>
        /// Created with the entry, so AudioFileProperties is never null unless something assigns
        /// null to it.
        /// </summary>
        private SOLMERENCollectionAudioFileProperties _audio_file_properties = new SOLMERENCollectionAudioFileProperties();

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id { get { return _id; } set { _id = value; Changed("Id"); } }
        public bool IsSelected { get { return _is_selected; } set { _is_selected = value; Changed("IsSelected"); } }
        public string Name { get { return _name; } set { _name = value; Changed("Name"); } }
        public string Value { get { return _value; } set { _value = value; Changed("Value"); } }
        public bool HasImage { get { return _has_image; } set { _has_image = value; Changed("HasImage"); } }
        public string Image { get { return _image; } set { _image = value; Changed("Image"); } }
        public BitmapImage Icon { get { return _icon; } set { _icon = value; Changed("Icon"); } }
        public SOLMERENCollectionAudioFileProperties AudioFileProperties { get { return _audio_file_properties; } set { _audio_file_properties = value; Changed("AudioFileProperties"); } }

        /// <summary>
        /// The handler is copied to a local before the null check, so an unsubscribe that happens
        /// between the check and the call cannot leave a null delegate to invoke.
        /// </summary>
        private void Changed(string property)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Marks chapter entries with "* " and pads the others with two spaces so the names line
        /// up. For example, a selected entry with Name "Intro" and Value "01.mp3" gives "* Intro
        /// (01.mp3)".
        /// </summary>
        public override string ToString()
        {
            return (IsSelected ? "* " : "  ") + Name + " (" + Value + ")";
        }
    }
}
