/*
 * Collects a chapter count and an offset from two sliders; callers read Chapters, Offset and
 * Status once the dialog closes. Both values start at 1, and Status becomes true only through OK,
 * while Cancel leaves the earlier values in place.
 */
using System.Windows;

namespace SOLMEREN
{
    /// <summary>
    /// Dialog to change chapters and offset
    /// </summary>
    public partial class SOLMERENDialogChapterOffset : Window
    {
        public SOLMERENDialogChapterOffset()
        {
            InitializeComponent();
            Chapters = 1;
            Offset = 1;
        }

        public int Chapters { get; private set; }
        public int Offset { get; private set; }
        public bool Status { get; private set; }

        private void button_cancel_Click(object sender, RoutedEventArgs e)
        {
            Status = false;
            Close();
        }

        private void button_ok_Click(object sender, RoutedEventArgs e)
        {
            Chapters = (int)slider_singlefile_chapters.Value;
            Offset = (int)slider_singlefile_offset.Value;
            Status = true;
            Close();
        }
    }
}
