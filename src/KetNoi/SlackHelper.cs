using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SOLMEREN.KetNoi
{
    /// <summary>
    /// Static helper that posts a single green attachment to the webhook configured for a business
    /// function code.
    /// </summary>
    public static class SlackHelper
    {
        /// <summary>
        /// Gửi thông báo qua Slack webhook theo mã chức năng (lấy webhook từ DB)
        /// </summary>
        /// <param name="message">Nội dung chính</param>
        /// <param name="maChucNang">Mã chức năng để tìm webhook trong DB</param>
        /// <param name="title">Tiêu đề hiển thị trên Slack</param>
        public static void GoiNoiDungQuaSlack(string message, string maChucNang, string title = "🔔 Thông báo hệ thống")
        {
            // A missing or inactive webhook yields null here, so either case ends in the warning
            // box and nothing is sent.
            string webhook = GetWebhookFromDb(maChucNang);
            if (string.IsNullOrEmpty(webhook))
            {
                MessageBox.Show("⚠️ Slack webhook chưa cấu hình cho chức năng: " + maChucNang);
                return;
            }

            // The message goes out as one attachment so the title and colour bar show above the
            // text.
            var payload = new
            {
                attachments = new[]
                {
                    new
                    {
                        color = "#36a64f",
                        title = title,
                        text = message
                    }
                }
            };

            string json = JsonConvert.SerializeObject(payload);
            // Any network or HTTP error from UploadString is not caught and reaches the caller.
            using (var client = new WebClient())
            {
                // UTF-8 is set both on the client and in the header so Vietnamese text and emoji
                // arrive intact.
                client.Encoding = Encoding.UTF8;
                client.Headers.Add("Content-Type", "application/json; charset=utf-8");
                client.UploadString(webhook, "POST", json);
            }
        }

        /// <summary>
        /// Lấy webhook từ DB theo mã chức năng
        /// </summary>
        private static string GetWebhookFromDb(string maChucNang)
        {
            // Database errors are written to the console and then passed on to the caller.
            try
            {
                var db = new clsConnect();
                string sql = "SELECT WebhookUrl FROM SlackWebhookConfig WHERE MaChucNang = @ma AND IsActive = 1";
                string[] paramNames = new string[] { "@ma" };
                object[] paramValues = new object[] { maChucNang };

                DataSet ds = db.LoadTable(sql, paramNames, paramValues, 1);
                // When several active rows match, only the first one is used.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0]["WebhookUrl"].ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Lỗi khi lấy Webhook từ DB: " + ex.Message);
                throw;
            }
            return null;
        }
    }
}
