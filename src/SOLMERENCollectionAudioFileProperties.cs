/*
 * Holds the channel count, sample rate and duration of one audio file, or a running total over
 * many files. The path constructor clears the values and then reads them with taglib-sharp, using
 * NAudio's channel count instead for MP3 files. Totals are built with +, where 0 means unknown and
 * -1 marks values that differ between files.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace SOLMEREN
{
    public class SOLMERENCollectionAudioFileProperties
    {
        #region Constructors
        public SOLMERENCollectionAudioFileProperties()
        {
            Clear();
        }

        public SOLMERENCollectionAudioFileProperties(string pathfile)
        {
            Initialization(pathfile);
        }

        public SOLMERENCollectionAudioFileProperties(SOLMERENCollectionAudioFileProperties properties)
        {
            Copy(properties);
        }
        #endregion Constructors

        #region Methods.Properties
        public int ChannelMode { get; set; } // { 0  = def, - 1 = multi, 1 = mono, 2 = stereo,...}
        public int SampleRate { get; set; }  // {8000, 16000, 22050, 44100, 48000, 96000,...}
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Changes and returns the left operand instead of building a new object, so c = a + b also
        /// alters a. A 0 on the left takes the right side's value, and two different nonzero values
        /// give -1, which stays -1 for every later nonzero value. Example: 2 + 0 gives 2, then 2 +
        /// 1 gives -1.
        /// </summary>
        public static SOLMERENCollectionAudioFileProperties operator+ (SOLMERENCollectionAudioFileProperties first, SOLMERENCollectionAudioFileProperties second)
        {
            first.Duration += second.Duration;

            // Channel.
            if (first.ChannelMode == 0)
                first.ChannelMode = second.ChannelMode;
            else
                if ((second.ChannelMode != 0) && (first.ChannelMode != second.ChannelMode))
                    first.ChannelMode = -1;

            // Sample rate.
            if (first.SampleRate == 0)
                first.SampleRate = second.SampleRate;
            else
                if ((second.SampleRate != 0) && (first.SampleRate != second.SampleRate))
                    first.SampleRate = -1;

            return first;
        }

        public void Copy (SOLMERENCollectionAudioFileProperties properties)
        {
            ChannelMode = properties.ChannelMode;
            SampleRate = properties.SampleRate;
            Duration = properties.Duration;
        }

        public void Clear()
        {
            ChannelMode = 0;
            SampleRate = 0;
            Duration = new TimeSpan(0, 0, 0);
        }

        public string DurationToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            // A unit shows once the total reaches it, so inner zeros still appear: 1 day and 5
            // minutes gives "1 d 0 h 5 min 0 s", while zero or negative time gives "n/a".
            stringBuilder.Append((Duration.TotalDays >= 1) ? Duration.Days.ToString() + " d " : "");
            stringBuilder.Append((Duration.TotalHours >= 1) ? Duration.Hours.ToString() + " h " : "");  // 8 h, may be 8h 12min, may be 8h 12min 50s
            stringBuilder.Append((Duration.TotalMinutes >= 1) ? Duration.Minutes.ToString() + " min " : "");  // 8h 12min, may be 8h 12min 50s
            stringBuilder.Append((Duration.TotalSeconds > 0) ? Duration.Seconds.ToString() + " s" : "n/a");  // 8h 12min 50s

            return stringBuilder.ToString();
        }
        #endregion Methods.Properties


        #region Internal methods

        private void ReadProperties(string p)
        {
            string pathfile = p;

            // A missing file returns early and keeps the values Clear set.
            if (!File.Exists(pathfile))
                return;

            try
            {
                var file = TagLib.File.Create(pathfile);

                //{ 0  = def, - 1 = multi, 1 = mono, 2 = stereo,...};
                ChannelMode = file.Properties.AudioChannels;

                //{8000, 16000, 22050, 44100, 48000, 96000,...}
                SampleRate = file.Properties.AudioSampleRate;

                Duration = file.Properties.Duration;

                // Extra.
                if (Path.GetExtension(pathfile).ToLower() == ".mp3")
                    using (var reader = new NAudio.Wave.Mp3FileReader(pathfile))
                        ChannelMode = reader.WaveFormat.Channels;
            }
            catch
            {
                // A failure in either library resets all three values instead of keeping a partial
                // read.
                Clear();
            }
        }
        #endregion Internal methods

        private void Initialization(string pathfile)
        {
            Clear();

            ReadProperties(pathfile);
        }
    }
}
