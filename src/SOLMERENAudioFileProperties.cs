/*
 * Reads technical audio properties (bitrate, channels, sample rate, bits per sample, description,
 * duration) with TagLib. For MP3 files the channel count is taken from NAudio's decoder. The
 * values are kept with -1 and "n/a" placeholders when absent. The results are offered as localized
 * text through ToString and as an observable name/value list for display. ReadFile, Clear and Copy
 * all reset or rebuild that list, so InitializeEnvironment must create it before any of them runs.
 */
namespace SOLMEREN
{
  using System;
  using System.Collections.ObjectModel;
  using System.IO;
  using System.Windows;

  public class SOLMERENAudioFileProperties : SOLMERENObject
  {
    private SOLMERENMainWindow _SOLMERENMainWindow;
    private SOLMERENLocalization _localization;
    private TimeSpan _duration;
    private ObservableCollection<SOLMERENCollection> _name_value_collection;

    //
    // CONSTRUCTOR, DECONSTRUCTOR
    //

    public SOLMERENAudioFileProperties(SOLMERENMainWindow owner) : this(owner, "")
    {
      Clear();
    }

    /// <summary>
    /// An empty path skips reading and leaves the placeholder values in place.
    /// </summary>
    public SOLMERENAudioFileProperties(SOLMERENMainWindow owner, String pathfile)
    {
      InitializeEnvironment(owner);
      ReadFile(pathfile);
    }

    /// <summary>
    /// Copies the values but builds its own name/value list.
    /// </summary>
    public SOLMERENAudioFileProperties(SOLMERENAudioFileProperties properties)
    {
      InitializeEnvironment(properties.SOLMERENMainWindowClassInstance);
      Copy(properties);
    }

    //
    // A C C E S S O R S  (public)
    //

    // G E T  A C C E S S O R S

    public Int32 AudioBitRate { get; private set; }
    public Int32 AudioChannels { get; private set; }
    public Int32 AudioSampleRate { get; private set; }
    public Int32 BitsPerSample { get; private set; }
    public String Description { get; private set; }
    public TimeSpan Duration
    {
      get { return _duration; }
    }

    public SOLMERENMainWindow SOLMERENMainWindowClassInstance
    {
      get { return _SOLMERENMainWindow; }
    }

    //
    // M E T H O D S  (public)
    //

    public Boolean ReadFile(String pathfile)
    {
      // With an empty path nothing is read, and the current Status is returned unchanged.
      Clear();

      if (pathfile != "")
      {
        Status = ReadAudioFileProperties(pathfile);
      }

      return Status;
    }

    public void Copy(SOLMERENAudioFileProperties properties)
    {
      // The owner is copied, but localization stays as it was set in InitializeEnvironment.
      _SOLMERENMainWindow = properties.SOLMERENMainWindowClassInstance;
      AudioBitRate = properties.AudioBitRate;
      AudioChannels = properties.AudioChannels;
      AudioSampleRate = properties.AudioSampleRate;
      BitsPerSample = properties.BitsPerSample;
      Description = properties.Description;
      _duration = properties.Duration;
      SetNameValueCollection();
    }

    /// <summary>
    /// Clears the property container.
    /// </summary>
    public void Clear()
    {
      // -1 marks an unknown value. ToString prints "n/a" for any value that is not positive.
      AudioBitRate = -1;
      AudioChannels = -1;
      AudioSampleRate = -1;
      BitsPerSample = -1;
      Description = "n/a";
      _duration = new TimeSpan(0);
      _name_value_collection.Clear();
    }

    public ObservableCollection<SOLMERENCollection> NameValueCollection
    {
      get { return _name_value_collection; }
    }

    public override String ToString()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder(_localization["W_AUDIO_BIT_RATE", "Audio Bit Rate"] + ": ");
      sb.Append((AudioBitRate > 0 ? AudioBitRate.ToString() + " kBit/s" : "n/a"));
      sb.Append(System.Environment.NewLine);
      sb.Append(_localization["W_AUDIO_CHANNELS", "Audio Channels"] + ": ");
      sb.Append((AudioChannels > 0 ? AudioChannels.ToString() : "n/a"));
      sb.Append(System.Environment.NewLine);
      sb.Append(_localization["W_AUDIO_SAMPLE_RATE", "Audio Sample Rate"] + ": ");
      sb.Append((AudioSampleRate > 0 ? AudioSampleRate.ToString() + " Hz" : "n/a"));
      sb.Append(System.Environment.NewLine);
      sb.Append(_localization["W_AUDIO_BITS_PER_SAMPLE", "Bits/Sample"] + ": ");
      sb.Append((BitsPerSample > 0 ? BitsPerSample.ToString() : "n/a"));
      sb.Append(System.Environment.NewLine);
      sb.Append(_localization["W_DESCRIPTION", "Description"] + ": ");
      sb.Append(Description);
      sb.Append(System.Environment.NewLine);
      sb.Append(_localization["W_DURATION", "Duration"] + ": ");
      sb.Append(DurationToString(Duration));

      return sb.ToString();
    }

    /// <summary>
    /// Skips units that are not reached. For example, 3725 s gives "1 h 2 min 5 s", exactly 60 s
    /// gives "1 min 0 s", and zero gives "n/a".
    /// </summary>
    public String DurationToString(TimeSpan d)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      sb.Append((d.TotalDays >= 1 ? d.Days.ToString() + " d " : ""));
      sb.Append((d.TotalHours >= 1 ? d.Hours.ToString() + " h " : ""));
      sb.Append((d.TotalMinutes >= 1 ? d.Minutes.ToString() + " min " : ""));
      sb.Append((d.TotalSeconds > 0 ? d.Seconds.ToString() + " s" : "n/a"));
      return sb.ToString();
    }

    //
    // M E T H O D S  (private)
    //

    /// <summary>
    /// Reads the specified audio file properties.
    /// </summary>
    /// <param name="pathfile">The file path to read from.</param>
    /// <returns>True if success else false.</returns>
    private Boolean ReadAudioFileProperties(String pathfile)
    {
      // A missing file returns false with the name/value list left empty by the Clear call before
      // it.
      if (!File.Exists(pathfile))
      {
        return (Status = false);
      }

      Status = true;

      try
      {
        TagLib.File tf = TagLib.File.Create(pathfile);
        if (tf == null) return false;

        TagLib.Properties p = tf.Properties;
        if (p == null) return false;

        AudioBitRate = p.AudioBitrate;
        AudioChannels = p.AudioChannels;
        AudioSampleRate = p.AudioSampleRate;
        BitsPerSample = p.BitsPerSample;
        Description = p.Description;
        _duration = p.Duration;

        // For MP3 files the channel count from TagLib is replaced with the one from NAudio's
        // decoded format.
        if (Path.GetExtension(pathfile).ToLower() == ".mp3")
        {
          using (NAudio.Wave.Mp3FileReader mp3 = new NAudio.Wave.Mp3FileReader(pathfile))
          {
            AudioChannels = mp3.WaveFormat.Channels;
          }
        }
      }
      catch
      {
        // On failure the user sees a message box. The list below is still built from whatever
        // values were read before the error.
        Status = false;
        ShowMessageBox(_localization["W_ERROR_READ_AUDIO_PROPERTIES", "Unable to read audio properties"] + " (" + Path.GetFileName(pathfile) + ").", _localization["W_STATUS", "Status"]);
      }

      SetNameValueCollection();

      return Status;
    }

    private void SetNameValueCollection()
    {
      // Five rows, without bits per sample. Values are shown as they are, so an unknown bitrate
      // appears as "-1 kBit/s".
      _name_value_collection.Clear();
      _name_value_collection.Add(new SOLMERENCollection() { Name = _localization["W_AUDIO_BIT_RATE", "Audio Bit Rate"], Value = AudioBitRate.ToString() + " kBit/s" });
      _name_value_collection.Add(new SOLMERENCollection() { Name = _localization["W_AUDIO_CHANNELS", "Audio Channels"], Value = AudioChannels.ToString() });
      _name_value_collection.Add(new SOLMERENCollection() { Name = _localization["W_AUDIO_SAMPLE_RATE", "Audio Sample Rate"], Value = AudioSampleRate.ToString() + " Hz" });
      _name_value_collection.Add(new SOLMERENCollection() { Name = _localization["W_DESCRIPTION", "Description"], Value = Description });
      _name_value_collection.Add(new SOLMERENCollection() { Name = _localization["W_DURATION", "Duration"], Value = DurationToString(_duration) });
    }

    /// <summary>
    /// Initializes the environment: global variables.
    /// </summary>
    /// <param name="owner"></param>
    private void InitializeEnvironment(SOLMERENMainWindow owner)
    {
      _SOLMERENMainWindow = owner;
      _localization = owner.LocalizationClassInstance;

      _duration = new TimeSpan(0);
      _name_value_collection = new ObservableCollection<SOLMERENCollection>();
    }

  }
}
