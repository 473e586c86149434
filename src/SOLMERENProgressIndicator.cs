/*
 * A small tool window that shows a percentage caption and a 0–100 progress bar centred over the
 * main window. It passes a Cancel click on to whoever subscribes to its Cancel event. Callers push
 * updates through the two write-only properties, and the window never changes them itself after
 * construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SOLMEREN
{
    /// <summary>
    /// Small modal window with a progress bar and a Cancel button
    /// </summary>
    public class SOLMERENProgressIndicator : Window
    {
        private ProgressBar _progressbar;
        private TextBlock _textblock;

        public event EventHandler Cancel;

        public SOLMERENProgressIndicator(SOLMERENMainWindow owner)
        {
            SOLMERENLocalization localization = owner.LocalizationClassInstance;

            Title = localization["W_PROGRESS", "Progress"];
            // Owner must be set for CenterOwner to centre the window over the main window.
            Owner = owner.MainWindowClassInstance;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            ShowInTaskbar = false;

            _textblock = new TextBlock { Text = "0 %", HorizontalAlignment = HorizontalAlignment.Center, Margin = new Thickness(0, 0, 0, 5) };
            _progressbar = new ProgressBar { Minimum = 0, Maximum = 100, Width = 300, Height = 18 };

            Button button_cancel = new Button { Content = localization["W_CANCEL", "Cancel"], Width = 80, IsCancel = true, Margin = new Thickness(0, 10, 0, 0) };
            // The click only raises Cancel, and skips it when nobody has subscribed, so stopping
            // the work is up to the subscriber. IsCancel lets the Esc key click the button too.
            button_cancel.Click += delegate { if (Cancel != null) { Cancel(this, EventArgs.Empty); } };

            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(_textblock);
            panel.Children.Add(_progressbar);
            panel.Children.Add(button_cancel);
            Content = panel;
        }

        public string ProgressText
        {
            set { _textblock.Text = value; }
        }

        public double ProgressValue
        {
            set { _progressbar.Value = value; }
        }
    }
}
