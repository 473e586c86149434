using System;

namespace SOLMEREN
{
    /// <summary>
    /// Texts of the user interface: the language file holds one section per localization
    /// ([de-DE]) with KEY=text entries; a key it lacks gives the caller's default (English) text.
    /// </summary>
    public class SOLMERENLocalization
    {
        private SOLMERENFiles _language_file;

        public SOLMERENLocalization(string localization, string languagefile)
        {
            Localization = (localization == null || localization.Trim() == "") ? "en-US" : localization.Trim();

            if (languagefile != null && languagefile != "")
            {
                _language_file = new SOLMERENFiles(languagefile);

                if (!_language_file.Status)
                {
                    _language_file = null;
                }
            }
        }

        public string Localization { get; private set; }

        public string this[string key, string defaultText]
        {
            get
            {
                if (_language_file == null)
                {
                    return defaultText;
                }

                string text = _language_file[Localization, key];

                return (text == "") ? defaultText : text;
            }
        }
    }
}
