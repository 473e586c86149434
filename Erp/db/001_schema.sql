-- First of the ERP's database files (MariaDB SQL; db/start-db.sh creates the database SOLMEREN and loads
-- the files of this folder in name order). The server runs with lower_case_table_names=1 and a
-- case-insensitive collation, so names and text compare as on the SQL Server the ERP was written for.

-- Slack webhooks per function (KetNoi/FrmSlackWebhookDevExpress.cs edits them, KetNoi/SlackHelper.cs
-- reads the active URL of a function code such as 'suanhapsi' or 'nhaple').
CREATE TABLE IF NOT EXISTS SlackWebhookConfig (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MaChucNang VARCHAR(100) NOT NULL,
  WebhookUrl VARCHAR(500) NULL,
  IsActive BIT NOT NULL DEFAULT 1
);
