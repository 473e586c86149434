/*
 * Carries the settings for one file's conversion from Start to a worker thread in a single object.
 * It fits the one argument that ParameterizedThreadStart allows, and its ToString dumps the values
 * for inspection.
 */
namespace SOLMEREN
{
  using System;

  /// <summary>
  /// Container for transfer many parameters.
  /// </summary>
  public class SOLMERENAudioConverterParameters : SOLMERENObject
  {
    /// <summary>
    /// The defaults match the converter's own, with stereo and 44100 Hz added. Every string starts
    /// empty.
    /// </summary>
    public SOLMERENAudioConverterParameters()
    {
      mp3message = "";
      wavmessage = "";
      mp3pathfile = "";
      m4apathfile = "";
      wavpathfile = "";
      mp3file = "";
      m4afile = "";
      wavfile = "";
      bitrate = "128000";
      aacencmode = SOLMERENSettings.AACencModes.vbr;
      aacencprofile = SOLMERENSettings.AACencProfiles.auto;
      aacencchannelmode = SOLMERENSettings.AACencChannelModes.stereo;
      aacencsamplerate = SOLMERENSettings.AACencSampleRates.sr44100;
      mp3processing = false;
      step = 0;
    }

    public String mp3message { get; set; }
    public String wavmessage { get; set; }
    public String mp3pathfile { get; set; }
    public String m4apathfile { get; set; }
    /// <summary>
    /// The worker may append ".temp" to this path when it resamples a WAV, so after that it names
    /// the file actually handed to AACenc.
    /// </summary>
    public String wavpathfile { get; set; }
    public String mp3file { get; set; }
    public String m4afile { get; set; }
    public String wavfile { get; set; }
    public String bitrate { get; set; }
    public SOLMERENSettings.AACencModes aacencmode { get; set; }
    public SOLMERENSettings.AACencProfiles aacencprofile { get; set; }
    public SOLMERENSettings.AACencChannelModes aacencchannelmode { get; set; }
    public SOLMERENSettings.AACencSampleRates aacencsamplerate { get; set; }
    /// <summary>
    /// The fraction of the progress bar to add for this file.
    /// </summary>
    public double step { get; set; }
    /// <summary>
    /// True selects the MP3 decode branch in ConvertAudio. False selects the WAV branch.
    /// </summary>
    public bool mp3processing { get; set; }

    public override string ToString()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("");
      sb.Append("mp3pathfile: " + mp3pathfile + Environment.NewLine);
      sb.Append("m4apathfile: " + m4apathfile + Environment.NewLine);
      sb.Append("wavpathfile: " + wavpathfile + Environment.NewLine);
      sb.Append("mp3file: " + mp3file + Environment.NewLine);
      sb.Append("m4afile: " + m4afile + Environment.NewLine);
      sb.Append("wavfile: " + wavfile + Environment.NewLine);
      sb.Append("bitrate: " + bitrate + Environment.NewLine);
      sb.Append("mp3processing: " + (mp3processing ? "true" : "false") + Environment.NewLine);
      sb.Append("step: " + step.ToString() + Environment.NewLine);
      sb.Append("aacencmode: " + aacencmode.ToString() + Environment.NewLine);
      sb.Append("aacencprofile: " + aacencprofile.ToString() + Environment.NewLine);
      sb.Append("aacencchannelmode: " + aacencchannelmode.ToString() + Environment.NewLine);
      sb.Append("aacencsamplerate: " + aacencsamplerate.ToString() + Environment.NewLine);
      return sb.ToString();
    }
  }
}
