/*
 * Converts selected MP3 and WAV sources into M4A files. Start matches each entry of the owner's
 * shared file collection against the MP3 and WAV id lists and starts one STA worker thread per
 * match, handing it a SOLMERENAudioConverterParameters object. Each worker waits on the main
 * window's lock until a converter slot is free. It then uses NAudio to bring the audio to a WAV at
 * the configured sample rate and channel count, and passes that WAV to an AACenc process. Status
 * text, progress and taskbar state go back through the main window's dispatcher, and unhandled
 * exceptions are written to the status box.
 */
namespace SOLMEREN
{
  using NAudio.Wave;
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Text;
  using System.Threading;
  using System.Windows;

  /// <summary>
  /// Holds the conversion settings, which callers set through the accessors before calling Start.
  /// </summary>
  public class SOLMERENAudioConverter : SOLMERENObject
  {
    //
    // P R I V A T E  M E M B E R S
    //

    private SOLMERENMainWindow _SOLMERENMainWindow;
    private MainWindow _MainWindow;
    private SOLMERENCommonDialogs _dialog;
    private SOLMERENIni _ini;
    private SOLMERENPod _pod;
    private SOLMERENLocalization _localization;
    private SOLMERENAudioFileProperties _properties;
    private SOLMERENMultipleFilesCollection _collection;

    //
    // C O N S T R U C T O R   D E C O N S T R U C T O R 
    //

    public SOLMERENAudioConverter(SOLMERENMainWindow owner) : this(owner, "")
    {
    }

    private object _lockobject = new object();
    /// <summary>
    /// Each new converter subscribes its own handlers to the application-wide dispatcher and
    /// AppDomain exception events.
    /// </summary>
    public SOLMERENAudioConverter(SOLMERENMainWindow owner, String pathfile)
    {
      InitializeEnvironment(owner);
    }

    //
    // M E T H O D S
    //

    public void Start()
    {
      // With both id lists empty, no thread is started.
      if ((WAV.Count < 1) && (MP3.Count < 1))
      {
        return;
      }

      // Each file adds this amount to the progress bar after its NAudio stage. For example, with
      // WorkStepsAudio = 5 each step is 0.19.
      double step = 0.95 / _SOLMERENMainWindow.WorkStepsAudio;
      bool isMP3 = false;
      bool isWAV = false;

      for (int i = 0; i < _collection.MultipleFilesCollection.Count; i++)
      {
        SOLMERENCollection data = _collection.MultipleFilesCollection[i];

        // An id found in both lists is treated as MP3, because isMP3 is tested first below.
        isMP3 = (MP3.Count > 0) && MP3.Contains(data.Id);
        isWAV = (WAV.Count > 0) && WAV.Contains(data.Id);

        if (isMP3 || isWAV)
        {
          // All paths come from the entry's Value by changing the extension. For example,
          // "a/song.wav" gives "a/song.mp3", "a/song.wav" and "a/song.m4a" under the sources path.
          String pathfile = SOLMERENPath.Combine(_pod.SourcesPath, data.Value);
          String file = data.Value;
          SOLMERENAudioConverterParameters parameters = new SOLMERENAudioConverterParameters();
          parameters.bitrate = Bitrate;
          parameters.step = step;
          parameters.aacencmode = AACencMode;
          parameters.aacencprofile = AACencProfile;
          parameters.aacencchannelmode = AACencChannelMode;
          parameters.aacencsamplerate = AACencSampleRate;
          parameters.mp3pathfile = Path.ChangeExtension(pathfile, ".mp3");
          parameters.wavpathfile = Path.ChangeExtension(pathfile, ".wav");
          parameters.m4apathfile = Path.ChangeExtension(pathfile, ".m4a");
          parameters.mp3file = Path.ChangeExtension(file, ".mp3");
          parameters.m4afile = Path.ChangeExtension(file, ".m4a");
          parameters.wavfile = Path.ChangeExtension(file, ".wav");

          if (isMP3)
          {
            parameters.mp3message = ToStringBuilder("NAudio: ", _localization["CREATION_PROCESSING", "Processing"], " \"", parameters.mp3file, "\"", Environment.NewLine);
            parameters.mp3processing = true;
          }
          else if (isWAV)
          {
            parameters.wavmessage = ToStringBuilder("NAudio: ", _localization["CREATION_PROCESSING", "Processing"], " \"", parameters.wavfile, "\"", Environment.NewLine);
            parameters.mp3processing = false;
          }

          // The threads start at once, but ConvertAudio limits how many actually convert at the
          // same time.
          Thread job = new Thread(new ParameterizedThreadStart(ConvertAudio));
          job.SetApartmentState(ApartmentState.STA);
          _SOLMERENMainWindow.AddActiveAudioThread(job);
          job.Start(parameters);
        }
      }
    }

    /// <summary>
    /// Converts the audio from MP3 - if MP3 is TRUE - or WAVE - if MP3 is FALSE - to M4A.
    /// </summary>
    /// <param name="parameters">The parameters - in this case of type SOLMERENAudioConverterParameters.</param>
    private void ConvertAudio(object parameters)
    {
      // Monitor.Wait releases the lock while it waits and takes it again when another thread
      // pulses it. The loop then checks again until a slot is granted, and the lock is released
      // before the conversion begins.
      lock (_SOLMERENMainWindow.lockActiveAudioProcess)
      {
        while (!_SOLMERENMainWindow.GetFreeAudioConverterProcess())
        {
          Monitor.Wait(_SOLMERENMainWindow.lockActiveAudioProcess);
        }
      }

      SOLMERENAudioConverterParameters p = (SOLMERENAudioConverterParameters)parameters;
      // An MP3 source always leaves an intermediate WAV, so that file is marked for deletion after
      // encoding.
      bool deleteWAV = p.mp3processing;

      if (p.mp3processing)
      {
        try
        {
          TextboxStatusAddText(p.mp3message);
          using (Mp3FileReader mp3Reader = new Mp3FileReader(p.mp3pathfile))
          using (WaveFormatConversionStream conversionStream = new WaveFormatConversionStream(new WaveFormat((int)p.aacencsamplerate, (int)p.aacencchannelmode), mp3Reader))
          {
            WaveFileWriter.CreateWaveFile(p.wavpathfile, conversionStream);
          }
        }
        catch (Exception e)
        {
          // Throws the caught exception on the UI thread, where ApplicationUnhandledExceptions
          // writes it to the status box.
          Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, (System.Windows.Threading.DispatcherOperationCallback)delegate(object arg) { throw e; }, null);
          TextboxStatusAddText(ToStringBuilder(Environment.NewLine, "NAudio (", _localization["W_ABORT", "Abort"], "): \"", p.mp3file, "\" ", e.Message, Environment.NewLine, Environment.NewLine));
          SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
        }
        ProgressBarAddValue(p.step);
      }
      else
      {
        try
        {
          using (WaveFileReader reader = new WaveFileReader(p.wavpathfile))
          {
            // A WAV that already has the target channels and sample rate goes to AACenc as it is
            // and is kept afterwards. Otherwise a converted copy is written.
            if ((reader.WaveFormat.Channels != (int)p.aacencchannelmode) || (reader.WaveFormat.SampleRate != (int)p.aacencsamplerate))
            {
              TextboxStatusAddText(p.wavmessage);
              // The resampled copy gets ".temp" appended, so the source WAV is never overwritten.
              // For example, "song.wav" becomes "song.wav.temp", and that copy is the file marked
              // for deletion.
              p.wavpathfile += ".temp";
              deleteWAV = true;
              using (WaveFormatConversionStream conversionStream = new WaveFormatConversionStream(new WaveFormat((int)p.aacencsamplerate, (int)p.aacencchannelmode), reader))
              {
                WaveFileWriter.CreateWaveFile(p.wavpathfile, conversionStream);
              }
            }
          }
        }
        catch (Exception e)
        {
          Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, (System.Windows.Threading.DispatcherOperationCallback)delegate(object arg) { throw e; }, null);
          TextboxStatusAddText(ToStringBuilder(Environment.NewLine, "NAudio (", _localization["W_ABORT", "Abort"], "): \"", p.wavfile, "\" ", e.Message, Environment.NewLine, Environment.NewLine));
          SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
        }
        ProgressBarAddValue(p.step);
      }

      try
      {
        SOLMERENProcess process = new SOLMERENProcess(_SOLMERENMainWindow)
        {
          ProgressbarStep = p.step,
          WAVPathFile = p.wavpathfile,
          WAVFile = p.wavfile,
          DeleteWAVPathFile = deleteWAV,
          Message = p.mp3message
        };

        // Convert.ToInt32 throws on a non-numeric Bitrate. That exception is caught below and
        // reported as an AACenc abort.
        process.StartAACencProcess(ToStringBuilder("-if \"", p.wavpathfile, "\" -of \"", p.m4apathfile, "\" ", GetAACencModeString(Convert.ToInt32(p.bitrate), p.aacencmode), " ", GetAACencProfileString(p.aacencprofile)), true);
      }
      catch (Exception e)
      {
        TextboxStatusAddText(ToStringBuilder(Environment.NewLine, "AACenc (", _localization["W_ABORT", "Abort"], "): \"", p.wavfile, "\" ", e.Message, Environment.NewLine, Environment.NewLine));
        SetTaskBarIndicationStatus(this, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus.error);
      }
    }

    /// <summary>
    /// Builds the AACenc rate option. abr, abr2pass and cbr pass the bitrate in bits per second.
    /// Every other mode maps 32000–320000 linearly onto a quality value from 0.2 to 0.95.
    /// </summary>
    private string GetAACencModeString(int bitrate, SOLMERENSettings.AACencModes mode)
    {
      if (mode.Equals(SOLMERENSettings.AACencModes.abr))
      {
        return "-br " + bitrate.ToString();
      }
      else if (mode.Equals(SOLMERENSettings.AACencModes.abr2pass))
      {
        return "-br " + bitrate.ToString() + " -2pass";
      }
      else if (mode.Equals(SOLMERENSettings.AACencModes.cbr))
      {
        return "-cbr " + bitrate.ToString();
      }
      else
      {
        // For example, 128000 gives 0.2 + 0.75 × 96000 / 288000 = 0.45, which becomes "-q 0.45".
        double d = 0.2 + 0.75 * ((double)bitrate - 32000.0) / (320000.0 - 32000.0);
        // A decimal comma from the current culture is swapped for a point. The text is then cut to
        // four characters, which truncates rather than rounds: 64000 gives 0.28333… and so "0.28".
        string v = d.ToString().Replace(",", ".");
        if (v.Length > 4) v = v.Substring(0, 4);
        return "-q " + v;
      }
    }

    private string GetAACencProfileString(SOLMERENSettings.AACencProfiles profile)
    {
      switch (profile)
      {
        case SOLMERENSettings.AACencProfiles.lc:
          return "-lc";
        case SOLMERENSettings.AACencProfiles.he:
          return "-he";
        case SOLMERENSettings.AACencProfiles.he2:
          return "-hev2";
        default:
          // Profiles with no case here, such as auto, add no profile flag.
          return "";
      }
    }

    private delegate void delegateTextboxStatusAddText(String value);
    /// <summary>
    /// Worker threads may not touch WPF controls, so this and the two wrappers below run the main
    /// window call on the UI thread with a synchronous Dispatcher.Invoke.
    /// </summary>
    private void TextboxStatusAddText(String value)
    {
      _MainWindow.Dispatcher.Invoke(new delegateTextboxStatusAddText(invokedTextboxStatusAddText), value);
    }
    private void invokedTextboxStatusAddText(String value)
    {
      _SOLMERENMainWindow.TextboxStatusAddText(value);
    }

    private delegate void delegateProgressBarAddValue(double value);
    private void ProgressBarAddValue(double value)
    {
      _MainWindow.Dispatcher.Invoke(new delegateProgressBarAddValue(invokedProgressBarAddValue), value);
    }
    private void invokedProgressBarAddValue(double value)
    {
      _SOLMERENMainWindow.ProgressBarAddValue(value);
    }

    private delegate void delegateTaskBarIndicationStatus(object sender, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus status);
    private void SetTaskBarIndicationStatus(object sender, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus status)
    {
      _MainWindow.Dispatcher.Invoke(new delegateTaskBarIndicationStatus(invokedSetTaskBarIndicationStatus), sender, status);
    }
    private void invokedSetTaskBarIndicationStatus(object sender, SOLMERENMainWindow.SOLMERENTaskBarIndicationStatus status)
    {
      _SOLMERENMainWindow.SetTaskBarIndicationStatus(sender, status);
    }

    //
    // U N H A N D L E D  E X C E P T I O N S
    //

    public void ApplicationUnhandledExceptions(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs args)
    {
      TextboxStatusAddText(ToStringBuilder(Environment.NewLine, "ApplicationUnhandledExceptions: ", args.Exception.Message, Environment.NewLine));
      // Marking the exception as handled keeps the dispatcher from ending the application after
      // logging.
      args.Handled = true;
    }

    public void AppDomainUnhandledExceptions(object sender, UnhandledExceptionEventArgs args)
    {
      // These arguments cannot mark the exception as handled, so the message is only logged.
      Exception e = (Exception)args.ExceptionObject;
      TextboxStatusAddText(ToStringBuilder(Environment.NewLine, "AppDomainUnhandledExceptions: ", e.Message, Environment.NewLine));
    }

    //
    // O V E R R I D E S
    //

    public override String ToString()
    {
      // Lists the queued MP3 ids and then the WAV ids, one id per line, each followed by ", ".
      StringBuilder sb = new StringBuilder("");
      sb.Append("MP3:" + Environment.NewLine);
      foreach (int e in MP3) {
        sb.Append(e.ToString() + ", " + Environment.NewLine);
      }

      sb.Append(Environment.NewLine + "WAV: " + Environment.NewLine);
      foreach (int e in WAV) {
        sb.Append(e.ToString() + ", " + Environment.NewLine);
      }

      return sb.ToString();
    }
    //
    // A C C E S S O R S
    //

    public List<int> M4A { get; set; }
    public List<int> WAV { get; set; }
    public List<int> MP3 { get; set; }
    /// <summary>
    /// Bitrate is in bits per second, as a numeric string parsed when each file is encoded.
    /// </summary>
    public String Bitrate { get; set; }
    public SOLMERENSettings.AACencModes AACencMode { get; set; }
    public SOLMERENSettings.AACencProfiles AACencProfile { get; set; }
    public SOLMERENSettings.AACencChannelModes AACencChannelMode { get; set; }
    /// <summary>
    /// Channel mode and sample rate are not set in InitializeEnvironment, so they keep the enum
    /// default until a caller sets them.
    /// </summary>
    public SOLMERENSettings.AACencSampleRates AACencSampleRate { get; set; }

    //
    // P R I V A T E
    //

    /// <summary>
    /// Initializes the environment: global variables and unhandled exception handlers.
    /// </summary>
    /// <param name="owner"></param>
    private void InitializeEnvironment(SOLMERENMainWindow owner)
    {
      System.Windows.Application.Current.Dispatcher.UnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(ApplicationUnhandledExceptions);
      AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomainUnhandledExceptions);
      _SOLMERENMainWindow = owner;
      _MainWindow = owner.MainWindowClassInstance;
      _dialog = owner.DialogClassInstance;
      _ini = owner.IniClassInstance;
      _pod = owner.PodClassInstance;
      _localization = owner.LocalizationClassInstance;
      _properties = owner.PropertiesClassInstance;
      _collection = owner.CollectionClassInstance;

      M4A = new List<int>();
      WAV = new List<int>();
      MP3 = new List<int>();
      Bitrate = "128000";
      AACencMode = SOLMERENSettings.AACencModes.vbr;
      AACencProfile = SOLMERENSettings.AACencProfiles.auto;
    }
  }
}
