/*
 * Code-behind for the main WPF window that holds no logic of its own. The constructor builds the
 * XAML content and then creates one SOLMERENMainWindow, passing it this window and the
 * command-line arguments. Each event handler below passes its sender and event arguments straight
 * to a matching method on that object. The quit button is the one exception: it acts locally by
 * closing the window, which then reaches the forwarded close handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Windows.Forms;

namespace SOLMEREN
{
  public partial class MainWindow : Window
  {
    /// <summary>
    /// Created once in the constructor and never replaced. Every forwarding handler dereferences it
    /// without a null check, so the handlers depend on the constructor having finished before any
    /// event arrives.
    /// </summary>
    private SOLMERENMainWindow _main;


    public MainWindow (string[] args)
    {
      InitializeComponent ();
      // Runs after InitializeComponent so that the window handed to SOLMERENMainWindow already
      // holds the controls and named elements that the XAML loader creates.
      InitializeEnvironment (args);
    }


    //=============================================================================================
    private void InitializeEnvironment (string[] args)
    {
      // The window passes itself, giving the receiving object a reference to this window, and
      // passes the args array through unchanged.
      _main = new SOLMERENMainWindow (this, args);
    }


    //=============================================================================================
    private void button_toolbar_open_Click (object sender, RoutedEventArgs e)
    {
      // Forwarding keeps the sender and RoutedEventArgs intact. The receiving method can therefore
      // inspect the source element or mark the event handled, just as a handler written here
      // could.
      _main.ButtonOpen (sender, e);
    }


    //=============================================================================================
    private void button_toggle_project_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonToggleProject (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_save_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonSave (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_saveas_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonSaveAs (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_new_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonNew (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_onlinehelp_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonOnlineHelp (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_start_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonStart (sender, e);
    }


    //=============================================================================================
    private void radiobutton_singlefile_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonRadioSingleFile (sender, e);
    }


    //=============================================================================================
    private void button_multiplefiles_files_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonMultiplefilesFiles (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_language_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonLanguage (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_about_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonAbout (sender, e);
    }


    //=============================================================================================
    private void button_copy_content_to_lyrics_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonCopyContent2Lyrics (sender, e);
    }


    //=============================================================================================
    private void event_LostFocus (object sender, RoutedEventArgs e)
    {
      // The sender is passed through so that EventLostFocus can tell which element lost focus,
      // which matters if several controls share this one handler.
      _main.EventLostFocus (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_preferences_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonPreferences (sender, e);
    }


    //=============================================================================================
    private void button_toolbar_stop_Click (object sender, RoutedEventArgs e)
    {
      _main.ButtonStop (sender, e);
    }


    //=============================================================================================
    private void button_quit_Click (object sender, RoutedEventArgs e)
    {
      // Close raises the window's Closed event. With Window_Closed attached to that event,
      // quitting through this button reaches the same shutdown call as closing the window any
      // other way.
      Close ();
    }


    //=============================================================================================
    private void Window_Closed (object sender, EventArgs e)
    {
      // Closed is a plain CLR event of Window, not a routed event, so it carries EventArgs rather
      // than RoutedEventArgs. Once it fires, the window cannot be shown again.
      _main.EventCloseMainWindow (sender, e);
    }
  }
}
