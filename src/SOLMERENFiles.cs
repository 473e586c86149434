/*
 * Loads a text file made of [section] headers and name=value lines into memory and answers lookups
 * against it. The constructor builds the header pattern and reads the file, storing the outcome in
 * the inherited Status, and lines then holds one string per line. Each lookup rescans lines:
 * GetCaptionLine finds a header, GetEntryLine searches below it up to the next header, and
 * GetValue cuts the value out of the line it finds. Nothing is written back to disk.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SOLMEREN
{
    public class SOLMERENFiles : SOLMERENObject
    {
        /// <summary>
        /// Raw lines with their original case and spacing; every search reads them again, so a
        /// later ReadFile changes all lookups that follow it.
        /// </summary>
        protected List<string> lines = new List<string>();
        protected string _pathfile;
        protected string _comment_character = ";";
        protected string _reg_comment_string = "";
        protected Regex _reg_entry;
        protected Regex _reg_caption;
       
        /// <summary>
        /// Case-insensitive value lookup; an unknown section or entry gives "".
        /// </summary>
        public string this[string Caption, string Entry]
        {
            get
            {
                return GetValue(Caption, Entry, false);
            }
        }

        public string this[string Caption, string Entry, bool CaseSesitive]
        {
            get
            {
                return GetValue(Caption, Entry, CaseSesitive);
            }
        }

        public SOLMERENFiles(string pathfile)
        {
            // Optional trailing comment: whitespace, then the comment character, then any text,
            // captured as the comment group.
            _reg_comment_string = @"(\s*["+_comment_character+@"](?<comment>.*))?";
            _reg_entry = new Regex(@"^[ \t]*(?<entry>([^=])+)=(?<value>([^="+_comment_character +@"])+)" + _reg_comment_string + "$");
            // Matches a line whose first non-blank text is a single bracketed name with at most a
            // trailing comment; for example "[audio] ; main" yields the caption "audio".
            _reg_caption = new Regex(@"^[ \t]*(\[(?<caption>([^\]])+)\]){1}" + _reg_comment_string + "$");

            Status = ReadFile(_pathfile = pathfile);
        }

        /// <summary>
        /// 指定したファイルを読み込む
        /// </summary>
        /// <param name="pathfile">読み込むファイルのパス</param>
        /// <returns>ファイルの読み込みに成功した場合は<see langword="true"/>；失敗した場合は<see langword="false"/></returns>
        public bool ReadFile(string pathfile)
        {
            // On success lines is replaced; on failure its previous contents stay and Status
            // becomes false.
            return (Status = GetFileEntries(pathfile));
        }

        /// <summary>
        /// 指定したセクションが存在するか確認する
        /// </summary>
        /// <param name="Caption">検索するセクションの名前</param>
        /// <returns>指定したセクションがファイルに含まれる場合は<see langword="true"/>；含まれない場合は<see langword="false"/></returns>
        public bool CaptionExists(string Caption)
        {
            return (GetCaptionLine(Caption, false) != -1);
        }

        /// <summary>
        /// 指定したセクションが存在するか確認する
        /// </summary>
        /// <param name="Caption">検索するセクションの名前</param>
        /// <param name="CaseSensitive">セクション名の検索時に大文字と小文字を区別する場合は<see langword="true"/>；区別しない場合は<see langword="false"/></param>
        /// <returns>指定したセクションがファイルに含まれる場合は<see langword="true"/>；含まれない場合は<see langword="false"/></returns>
        public bool CaptionExists(string Caption, bool CaseSensitive)
        {
            return (GetCaptionLine(Caption, CaseSensitive) != -1);
        }

        /// <summary>
        /// 指定したセクションとエントリが存在するか確認する
        /// </summary>
        /// <param name="Caption">セクションの名前</param>
        /// <param name="Entry">エントリの名前</param>
        /// <returns>指定したセクション名とエントリ名がファイルに含まれる場合は<see langword="true"/>；含まれない場合は<see langword="false"/></returns>
        public bool EntryExists(string Caption, string Entry)
        {
            return (GetEntryLine(Caption, Entry, false) != -1);
        }

        /// <summary>
        /// 指定したセクションとエントリが存在するか確認する
        /// </summary>
        /// <param name="Caption">検索するセクションの名前</param>
        /// <param name="Entry">検索するエントリの名前</param>
        /// <param name="CaseSensitive">セクション名及びエントリ名の検索時に大文字と小文字を区別する場合は<see langword="true"/>；区別しない場合は<see langword="false"/></param>
        /// <returns>指定したセクション名とエントリ名がファイルに含まれる場合は<see langword="true"/>；含まれない場合は<see langword="false"/></returns>
        public bool EntryExists(string Caption, string Entry, bool CaseSensitive)
        {
            return (GetEntryLine(Caption, Entry, CaseSensitive) != -1);
        }

        #region Protected Methods

        protected bool GetFileEntries(string pathfile)
        {
            if (!File.Exists(pathfile))
            {
                return false;
            }
            else
            {
                try
                {
                   // Listing "\r\n" before "\n" makes CRLF count as one break instead of leaving a
                   // trailing "\r" on each line. A final newline adds one empty last item, which
                   // the searches skip as blank.
                   string[] tmp = File.ReadAllText(pathfile, Encoding.Default).Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                   lines = new List<string>(tmp);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        protected string GetValue(string Caption, string Entry, bool CaseSensitive)
        {
            int caption_line = GetEntryLine(Caption, Entry, CaseSensitive);

            if (caption_line < 0)
            {
                return "";
            }

            // With an empty entry GetEntryLine gives the line below the header, and every line
            // from there to the end of the file, later sections included, is joined with newlines.
            if (Entry == "")
            {
                StringBuilder sb = new StringBuilder();

                for (int i = caption_line; i < lines.Count; ++i)
                {
                    sb.Append(lines[i] + Environment.NewLine);
                }

                return sb.ToString();
            }
            else
            {
                string line = lines[caption_line];

                // This works on the raw line, so the value keeps its original case even when the
                // search ignored case.
                int pos = line.IndexOf(_comment_character);

                // Example: "Volume = 80 ; loud" has ';' at index 12, giving "Volume = 80"; '=' is
                // at index 7, so "80" is returned. A comment character at index 0 is not cut, and
                // a ';' inside a value ends the value there.
                if (pos > 0)
                {
                    line = lines[caption_line].Substring(0, pos).TrimEnd();
                }

                pos = line.IndexOf("=");

                if (pos < 0)
                {
                    return "";
                }

                return line.Substring(pos + 1).TrimStart();
            }
        }

        protected int GetCaptionLine(string Caption)
        {
            return GetCaptionLine(Caption, false);
        }

        protected int GetCaptionLine(string Caption, bool CaseSensitive)
        {
            //大文字と小文字を区別しない場合
            if (!CaseSensitive)
            {
                // Both the wanted name and each line are lowercased, so "[Audio]" matches "audio".
                Caption = Caption.ToLower();
            }

            //ファイルの最後の行まで順に検索
            for (int i = 0; i < lines.Count; ++i)
            {
                string line = lines[i].Trim();

                //空行は読み飛ばす
                if(line=="")
                {
                    continue;
                }

                //大文字と小文字を区別しない場合
                if (!CaseSensitive)
                {
                    line = line.ToLower();
                }

                //セクションの場合
                Match m = _reg_caption.Match(line);
                // The literal check needs the trimmed line to be exactly "[name]", while the regex
                // also accepts a trailing comment. The caption group keeps inner spaces, so "[
                // audio ]" does not match "audio", and the first matching header wins.
                if (line == "[" + Caption + "]" || (m.Success && m.Groups["caption"].Value == Caption))
                {
                    return i;
                }
            }

            // 見つからなかった場合
            return -1;
        }

        protected int GetEntryLine(string Caption, string Entry)
        {
            return GetEntryLine(Caption, Entry, false);
        }

        protected int GetEntryLine(string Caption, string Entry, bool CaseSensitive)
        {
            //キャプション名における大文字と小文字を必ず区別しない
            Caption = Caption.ToLower();
            
            //エントリ名における大文字と小文字が区別は指定による
            if (!CaseSensitive)
            {
                Entry = Entry.ToLower();
            }
        
            // The caption is already lowercased, so passing false here matches the same headers as
            // CaptionExists does by default.
            int caption_line = GetCaptionLine(Caption, false);

            //エントリを探すセクションが見つからなかった場合
            if (caption_line < 0)
            {
                return -1;
            }

            //セクションのみ続けて検索
            if (Entry == "")
            {
                // The line below the header is returned without a bounds check; for a header on
                // the last line this equals lines.Count, so GetValue's loop runs no times and
                // returns "".
                return caption_line+1;
            }
            //セクションのエントリーまで検索
            else
            {
                //セクションの行からファイルの終端まで順に検索
                for (int i = caption_line+1; i < lines.Count; ++i)
                {
                    string line = lines[i].Trim();

                    //空行は読み飛ばす
                    if (line == "")
                    {
                        continue;
                    }

                    //大文字と小文字を区別しない場合
                    if (!CaseSensitive)
                    {
                        line = line.ToLower();
                    }

                    //セクションが見つかった場合
                    if (line.StartsWith("["))
                    {
                        // Reaching the next header ends the section, so entries are found only in
                        // their own section, with the first match winning.
                        return -1;
                    }

                    //コメントが見つかった場合は読み飛ばす
                    if (Regex.IsMatch(line, @"^[ \t]*[" + _comment_character + "]"))
                    {
                        continue;
                    }

                    //エントリが見つかった場合
                    if (line.StartsWith(Entry + "=") || (line.StartsWith(Entry) && line.Substring(Entry.Length).TrimStart().StartsWith("=")))
                    {
                        return i;
                    }
                }

                // 見つからなかった場合
                return -1;
            }
        }

        #endregion
    }
}
