/*
 * Keeps fifteen settings in Data.dat beside the executable as BinaryWriter length-prefixed
 * strings. Each string holds the UTF-8 bytes of the trimmed value, written as comma-separated
 * decimal numbers. LoadConfiguration reads the fields in a fixed order into a ConfigData and falls
 * back to defaults when the file is missing or unreadable. SaveConfiguration rewrites the whole
 * file in that same order, and UpdateDatabaseNameInFile chains the two. Any change to the order or
 * count of fields must therefore be made in both methods at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace SOLMEREN.KetNoi
{
    /// <summary>
    /// Lớp quản lý cấu hình từ file binary Data.dat
    /// </summary>
    public static class ConfigManager
    {
        /// <summary>
        /// Lớp chứa dữ liệu cấu hình
        /// </summary>
        public class ConfigData
        {
            /// <summary>
            /// The property order here does not matter, because the file layout comes only from the
            /// read and write sequences.
            /// </summary>
            public string Server { get; set; }
            public string User { get; set; }
            public string Pass { get; set; }
            public string Database { get; set; }
            public string NameSoft { get; set; }
            public string FordelPdf1 { get; set; }
            public string FordelPdf2 { get; set; }
            public string FordelBachup { get; set; }
            public string FordelStore { get; set; }
            public string FordelTemp { get; set; }
            public string GmailTk { get; set; }
            public string GmailMk { get; set; }
            public string GmailTieude { get; set; }
            public string GmailNoidung { get; set; }
            public string DataGNToa { get; set; }

            // Constructor mặc định
            public ConfigData()
            {
                // Folder paths default to the drive root and all other fields to empty strings, so
                // a fresh ConfigData never holds null. Callers also receive this state whenever
                // loading fails.
                FordelPdf1 = "C:\\";
                FordelPdf2 = "C:\\";
                FordelBachup = "C:\\";
                FordelStore = "C:\\";
                FordelTemp = "C:\\";
                Server = "";
                User = "";
                Pass = "";
                Database = "";
                NameSoft = "";
                GmailTk = "";
                GmailMk = "";
                GmailTieude = "";
                GmailNoidung = "";
                DataGNToa = "";
            }
        }

        // Đường dẫn file cấu hình, nằm cùng thư mục thực thi
        private static readonly string ConfigFilePath = Path.Combine(Application.StartupPath, "Data.dat");

        /// <summary>
        /// Mã hóa chuỗi thành dạng byte,byte,byte
        /// </summary>
        private static string EncodeString(string text)
        {
            // Nếu text là null hoặc rỗng, trả về chuỗi rỗng để ghi một string length 0
            if (string.IsNullOrEmpty(text))
            {
                // An empty field is still written as a zero-length string, so later fields keep
                // their positions.
                return "";
            }
            // Trim runs first, so leading and trailing spaces never survive a save and a value of
            // only spaces becomes an empty field. For example, "Ab " gives bytes 65 and 98 and is
            // stored as "65,98".
            byte[] bytes = Encoding.UTF8.GetBytes(text.Trim());
            // Characters outside ASCII take several numbers each; "é" becomes "195,169".
            return string.Join(",", bytes.Select(b => b.ToString()));
        }
        
        /// <summary>
        /// Giải mã chuỗi từ dạng byte,byte,byte sang plain text
        /// </summary>
        private static string DecodeString(string byteString)
        {
            // Nếu byteString là null hoặc rỗng, trả về chuỗi rỗng
            if (string.IsNullOrEmpty(byteString))
            {
                return "";
            }

            try
            {
                string[] values = byteString.Split(',');
                if (values.Length == 1 && string.IsNullOrEmpty(values[0])) // Xử lý trường hợp chuỗi chỉ chứa dấu phẩy hoặc rỗng
                {
                     return "";
                }

                byte[] bytes = new byte[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    // An empty item, from a leading, trailing or doubled comma, becomes byte 0. So
                    // "65,,66" decodes to "A", a null character, then "B".
                    if (string.IsNullOrEmpty(values[i])) // Xử lý trường hợp có dấu phẩy hai đầu hoặc nhiều dấu phẩy liên tiếp
                    {
                        bytes[i] = 0;
                    } else {
                        // byte.Parse throws for text that is not a whole number from 0 to 255, and
                        // the catch turns that into an empty result.
                        bytes[i] = byte.Parse(values[i]);
                    }
                }
                // Byte runs that are not valid UTF-8 decode to replacement characters rather than
                // throwing.
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception ex)
            {
                // Only this one field becomes empty; the other fields still load normally.
                Console.WriteLine($"Lỗi khi giải mã chuỗi byte: {ex.Message}"); // Ghi ra console để debug
                return ""; // Trả về rỗng nếu giải mã lỗi
            }
        }

        /// <summary>
        /// Đọc cấu hình từ file Data.dat
        /// </summary>
        /// <returns>Đối tượng ConfigData chứa cấu hình hoặc giá trị mặc định nếu có lỗi</returns>
        public static ConfigData LoadConfiguration()
        {
            ConfigData config = new ConfigData(); // Sử dụng constructor mặc định
            // A missing file returns defaults silently, with no message, unlike the read failures
            // below.
            if (!System.IO.File.Exists(ConfigFilePath))
            {
                return config; // Trả về cấu hình mặc định
            }

            try
            {
                // Sử dụng FileShare.ReadWrite để đảm bảo có thể mở file ngay cả khi ứng dụng khác (hoặc chính nó) đang giữ handle
                using (BinaryReader reader = new BinaryReader(System.IO.File.Open(ConfigFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Đọc theo đúng thứ tự đã ghi
                    config.Server = DecodeString(reader.ReadString());
                    // This sequence must match the writes in SaveConfiguration one for one.
                    // Class_KetNoi_ToaNhan also reads this file and takes its first four strings
                    // as server, user, password and database. A new field therefore belongs at the
                    // end, so both readers still find theirs.
                    config.User = DecodeString(reader.ReadString());
                    config.Pass = DecodeString(reader.ReadString());
                    config.Database = DecodeString(reader.ReadString());
                    config.NameSoft = DecodeString(reader.ReadString());
                    config.FordelPdf1 = DecodeString(reader.ReadString());
                    config.FordelPdf2 = DecodeString(reader.ReadString());
                    config.FordelBachup = DecodeString(reader.ReadString());
                    config.FordelStore = DecodeString(reader.ReadString());
                    config.FordelTemp = DecodeString(reader.ReadString());
                    config.GmailTk = DecodeString(reader.ReadString());
                    config.GmailMk = DecodeString(reader.ReadString());
                    config.GmailTieude = DecodeString(reader.ReadString());
                    config.GmailNoidung = DecodeString(reader.ReadString());
                    config.DataGNToa = DecodeString(reader.ReadString());
                }
            }
            catch (EndOfStreamException)
            {
                 // A file with fewer than fifteen strings ends here; the partly filled config is
                 // discarded and a fresh default is returned.
                 MessageBox.Show("File Data.dat không đúng định dạng hoặc bị hỏng. Sẽ sử dụng cấu hình mặc định.", "Lỗi đọc cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 return new ConfigData(); // Trả về mặc định nếu file thiếu dữ liệu
            }
            catch (Exception ex)
            {
                // Any other read failure also shows the error and then returns fresh defaults,
                // never partial values.
                MessageBox.Show($"Lỗi khi đọc file cấu hình Data.dat: {ex.Message}. Sẽ sử dụng cấu hình mặc định.", "Lỗi đọc cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new ConfigData(); // Trả về cấu hình mặc định nếu có lỗi
            }

            return config;
        }

        /// <summary>
        /// Lưu cấu hình vào file Data.dat
        /// </summary>
        /// <param name="config">Đối tượng ConfigData chứa cấu hình cần lưu</param>
        /// <returns>True nếu lưu thành công, False nếu lưu không thành công</returns>
        public static bool SaveConfiguration(ConfigData config)
        {
            if (config == null)
            {
                MessageBox.Show("Dữ liệu cấu hình không hợp lệ (null). Không thể lưu.", "Lỗi lưu cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // FileMode.Create truncates an existing file before writing. An exception partway
            // through therefore leaves a shortened file, which LoadConfiguration later treats as
            // damaged and replaces with defaults.
            try
            {
                // Sử dụng FileShare.Read để cho phép các tiến trình khác đọc file cùng lúc
                using (BinaryWriter writer = new BinaryWriter(System.IO.File.Open(ConfigFilePath, FileMode.Create, FileAccess.Write, FileShare.Read)))
                {
                    // Ghi theo đúng thứ tự đã định nghĩa chuỗi EncodeString trả về chuỗi rỗng "" nếu đầu vào null hoặc empty
                    writer.Write(EncodeString(config.Server));
                    writer.Write(EncodeString(config.User));
                    writer.Write(EncodeString(config.Pass));
                    writer.Write(EncodeString(config.Database));
                    writer.Write(EncodeString(config.NameSoft));
                    writer.Write(EncodeString(config.FordelPdf1));
                    writer.Write(EncodeString(config.FordelPdf2));
                    writer.Write(EncodeString(config.FordelBachup));
                    writer.Write(EncodeString(config.FordelStore));
                    writer.Write(EncodeString(config.FordelTemp));
                    writer.Write(EncodeString(config.GmailTk));
                    writer.Write(EncodeString(config.GmailMk));
                    writer.Write(EncodeString(config.GmailTieude));
                    writer.Write(EncodeString(config.GmailNoidung));
                    writer.Write(EncodeString(config.DataGNToa));
                    writer.Flush(); // Đảm bảo dữ liệu được ghi xuống đĩa
                }
                // Reached only after the using block has disposed the writer and closed the file.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Lỗi khi lưu file cấu hình Data.dat: {ex.Message}", "Lỗi lưu cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Cập nhật tên database trong file cấu hình
        /// </summary>
        public static bool UpdateDatabaseNameInFile(string newDatabaseName)
        {
            // When loading fails, this gets defaults, so the save overwrites every other stored
            // setting with them and keeps only the new name. The name is also trimmed on save.
            ConfigData config = LoadConfiguration();
            config.Database = newDatabaseName;
            return SaveConfiguration(config);
        }
    }
}
