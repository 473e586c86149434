using System.Data;

namespace SOLMEREN.HeThong
{
    /// <summary>Telegram: per function (MaChucNang, as in SlackWebhookConfig: suanhapsi, nhaple ...)
    /// the bot token and chat that notifications go to, and whether they are on (TelegramConfig).</summary>
    public class ucTelegram : uc_DanhMuc
    {
        public ucTelegram() : base("ucTelegram", "sp_Telegram_Luu", "sp_Telegram_Xoa")
        {
            Text = "Telegram";
            truong("MaChucNang", "Mã chức năng");
            truong("BotToken", "Bot token", "T", null, 300);
            truong("ChatId", "Chat ID");
            truong("IsActive", "Kích hoạt", "C", null, 80);
        }
        public override DataTable nap()
        {
            return doc("sp_Telegram_Load");
        }
    }
}
