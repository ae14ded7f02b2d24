namespace StatUs.UI.Controls
{
    partial class LicenseProblemControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseProblemControl));
            this.pnMain = new System.Windows.Forms.TableLayoutPanel();
            this.lbLoginCompName = new System.Windows.Forms.Label();
            this.lbSessionFinalizedByAdmin = new System.Windows.Forms.Label();
            this.btNoInternet = new System.Windows.Forms.Button();
            this.lbNoInternet = new System.Windows.Forms.Label();
            this.lbWebServiceError = new System.Windows.Forms.Label();
            this.btRetry = new System.Windows.Forms.Button();
            this.btCriticalBug = new System.Windows.Forms.Button();
            this.btLicenseExpired = new System.Windows.Forms.Button();
            this.btNoLicense = new System.Windows.Forms.Button();
            this.lbLicenseExpired = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbNotFoundComputer = new System.Windows.Forms.Label();
            this.btNotFoundComputer = new System.Windows.Forms.Button();
            this.lbNoLicense = new System.Windows.Forms.Label();
            this.lbCriticalBugText = new System.Windows.Forms.Label();
            this.lbExceededUsersLimit1 = new System.Windows.Forms.Label();
            this.lbCriticalBug = new System.Windows.Forms.Label();
            this.lbExceededUsersLimit2 = new System.Windows.Forms.Label();
            this.lbUsers = new System.Windows.Forms.Label();
            this.lbExceededUsersLimit3 = new System.Windows.Forms.Label();
            this.pnMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.AutoSize = true;
            this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.ColumnCount = 2;
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMain.Controls.Add(this.lbLoginCompName, 0, 1);
            this.pnMain.Controls.Add(this.lbSessionFinalizedByAdmin, 0, 11);
            this.pnMain.Controls.Add(this.btNoInternet, 1, 2);
            this.pnMain.Controls.Add(this.lbNoInternet, 0, 2);
            this.pnMain.Controls.Add(this.lbWebServiceError, 0, 3);
            this.pnMain.Controls.Add(this.btRetry, 0, 14);
            this.pnMain.Controls.Add(this.btCriticalBug, 1, 12);
            this.pnMain.Controls.Add(this.btLicenseExpired, 1, 6);
            this.pnMain.Controls.Add(this.btNoLicense, 1, 5);
            this.pnMain.Controls.Add(this.lbLicenseExpired, 0, 6);
            this.pnMain.Controls.Add(this.lbTitle, 0, 0);
            this.pnMain.Controls.Add(this.lbNotFoundComputer, 0, 4);
            this.pnMain.Controls.Add(this.btNotFoundComputer, 1, 4);
            this.pnMain.Controls.Add(this.lbNoLicense, 0, 5);
            this.pnMain.Controls.Add(this.lbCriticalBugText, 0, 13);
            this.pnMain.Controls.Add(this.lbExceededUsersLimit1, 0, 7);
            this.pnMain.Controls.Add(this.lbCriticalBug, 0, 12);
            this.pnMain.Controls.Add(this.lbExceededUsersLimit2, 0, 8);
            this.pnMain.Controls.Add(this.lbUsers, 0, 9);
            this.pnMain.Controls.Add(this.lbExceededUsersLimit3, 0, 10);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnMain.Name = "pnMain";
            this.pnMain.RowCount = 16;
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMain.Size = new System.Drawing.Size(911, 632);
            this.pnMain.TabIndex = 0;
            // 
            // lbLoginCompName
            // 
            this.lbLoginCompName.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbLoginCompName, 2);
            this.lbLoginCompName.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbLoginCompName.ForeColor = System.Drawing.Color.SkyBlue;
            this.lbLoginCompName.Location = new System.Drawing.Point(3, 40);
            this.lbLoginCompName.MinimumSize = new System.Drawing.Size(0, 40);
            this.lbLoginCompName.Name = "lbLoginCompName";
            this.lbLoginCompName.Size = new System.Drawing.Size(172, 50);
            this.lbLoginCompName.TabIndex = 26;
            this.lbLoginCompName.Text = "Ваш логин: \r\nИмя компьютера:";
            this.lbLoginCompName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSessionFinalizedByAdmin
            // 
            this.lbSessionFinalizedByAdmin.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbSessionFinalizedByAdmin, 2);
            this.lbSessionFinalizedByAdmin.Location = new System.Drawing.Point(3, 458);
            this.lbSessionFinalizedByAdmin.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbSessionFinalizedByAdmin.Name = "lbSessionFinalizedByAdmin";
            this.lbSessionFinalizedByAdmin.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbSessionFinalizedByAdmin.Size = new System.Drawing.Size(530, 46);
            this.lbSessionFinalizedByAdmin.TabIndex = 25;
            this.lbSessionFinalizedByAdmin.Text = "- Сессия работы в программе была завершена администратором группы.\r\n   Для продолжения работы необходим перезапуск программы";
            this.lbSessionFinalizedByAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btNoInternet
            // 
            this.btNoInternet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btNoInternet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNoInternet.Location = new System.Drawing.Point(518, 93);
            this.btNoInternet.MaximumSize = new System.Drawing.Size(300, 32);
            this.btNoInternet.MinimumSize = new System.Drawing.Size(300, 32);
            this.btNoInternet.Name = "btNoInternet";
            this.btNoInternet.Size = new System.Drawing.Size(300, 32);
            this.btNoInternet.TabIndex = 24;
            this.btNoInternet.Text = "Перейти к настройкам";
            this.btNoInternet.UseVisualStyleBackColor = true;
            this.btNoInternet.Click += new System.EventHandler(this.btNoInternet_Click);
            // 
            // lbNoInternet
            // 
            this.lbNoInternet.AutoSize = true;
            this.lbNoInternet.Location = new System.Drawing.Point(3, 90);
            this.lbNoInternet.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbNoInternet.Name = "lbNoInternet";
            this.lbNoInternet.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbNoInternet.Size = new System.Drawing.Size(486, 86);
            this.lbNoInternet.TabIndex = 23;
            this.lbNoInternet.Text = "- Не удаётся установить соединение с интернетом\r\n   Попробуйте подключиться к другой сети \r\n   или увеличьте параметры для интернет соединения в настройках:\r\n   Меню \"Сервис -> Параметры -> Общие\"";
            this.lbNoInternet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWebServiceError
            // 
            this.lbWebServiceError.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbWebServiceError, 2);
            this.lbWebServiceError.Location = new System.Drawing.Point(3, 176);
            this.lbWebServiceError.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbWebServiceError.Name = "lbWebServiceError";
            this.lbWebServiceError.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbWebServiceError.Size = new System.Drawing.Size(185, 32);
            this.lbWebServiceError.TabIndex = 22;
            this.lbWebServiceError.Text = "Текст ошибки WebService";
            this.lbWebServiceError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btRetry
            // 
            this.btRetry.AutoSize = true;
            this.btRetry.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnMain.SetColumnSpan(this.btRetry, 2);
            this.btRetry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRetry.Location = new System.Drawing.Point(3, 577);
            this.btRetry.MinimumSize = new System.Drawing.Size(0, 32);
            this.btRetry.Name = "btRetry";
            this.btRetry.Size = new System.Drawing.Size(158, 32);
            this.btRetry.TabIndex = 21;
            this.btRetry.Text = "Проверить ещё раз";
            this.btRetry.UseVisualStyleBackColor = true;
            this.btRetry.Click += new System.EventHandler(this.btRetry_Click);
            // 
            // btCriticalBug
            // 
            this.btCriticalBug.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCriticalBug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCriticalBug.Location = new System.Drawing.Point(518, 507);
            this.btCriticalBug.MaximumSize = new System.Drawing.Size(300, 32);
            this.btCriticalBug.MinimumSize = new System.Drawing.Size(300, 32);
            this.btCriticalBug.Name = "btCriticalBug";
            this.btCriticalBug.Size = new System.Drawing.Size(300, 32);
            this.btCriticalBug.TabIndex = 19;
            this.btCriticalBug.Text = "Скачать последнюю версию";
            this.btCriticalBug.UseVisualStyleBackColor = true;
            this.btCriticalBug.Click += new System.EventHandler(this.BtCriticalBug_Click);
            // 
            // btLicenseExpired
            // 
            this.btLicenseExpired.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btLicenseExpired.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLicenseExpired.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLicenseExpired.Location = new System.Drawing.Point(518, 287);
            this.btLicenseExpired.MaximumSize = new System.Drawing.Size(300, 32);
            this.btLicenseExpired.MinimumSize = new System.Drawing.Size(300, 32);
            this.btLicenseExpired.Name = "btLicenseExpired";
            this.btLicenseExpired.Size = new System.Drawing.Size(300, 32);
            this.btLicenseExpired.TabIndex = 14;
            this.btLicenseExpired.Text = "Продлить";
            this.btLicenseExpired.UseVisualStyleBackColor = true;
            this.btLicenseExpired.Click += new System.EventHandler(this.BtLicenseExpired_Click);
            // 
            // btNoLicense
            // 
            this.btNoLicense.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btNoLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNoLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNoLicense.Location = new System.Drawing.Point(518, 249);
            this.btNoLicense.MaximumSize = new System.Drawing.Size(300, 32);
            this.btNoLicense.MinimumSize = new System.Drawing.Size(300, 32);
            this.btNoLicense.Name = "btNoLicense";
            this.btNoLicense.Size = new System.Drawing.Size(300, 32);
            this.btNoLicense.TabIndex = 13;
            this.btNoLicense.Text = "Активировать";
            this.btNoLicense.UseVisualStyleBackColor = true;
            this.btNoLicense.Click += new System.EventHandler(this.BtNoLicense_Click);
            // 
            // lbLicenseExpired
            // 
            this.lbLicenseExpired.AutoSize = true;
            this.lbLicenseExpired.Location = new System.Drawing.Point(3, 284);
            this.lbLicenseExpired.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbLicenseExpired.Name = "lbLicenseExpired";
            this.lbLicenseExpired.Size = new System.Drawing.Size(462, 32);
            this.lbLicenseExpired.TabIndex = 6;
            this.lbLicenseExpired.Text = "- Срок действия лицензии для текущего компьютера закончился";
            this.lbLicenseExpired.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbTitle, 2);
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbTitle.Location = new System.Drawing.Point(3, 0);
            this.lbTitle.MinimumSize = new System.Drawing.Size(0, 40);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(602, 40);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "При попытке лицензирования произошли следующие проблемы:";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNotFoundComputer
            // 
            this.lbNotFoundComputer.AutoSize = true;
            this.lbNotFoundComputer.Location = new System.Drawing.Point(3, 208);
            this.lbNotFoundComputer.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbNotFoundComputer.Name = "lbNotFoundComputer";
            this.lbNotFoundComputer.Size = new System.Drawing.Size(371, 32);
            this.lbNotFoundComputer.TabIndex = 2;
            this.lbNotFoundComputer.Text = "- Компьютер не найден в системе лицензирования";
            this.lbNotFoundComputer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btNotFoundComputer
            // 
            this.btNotFoundComputer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btNotFoundComputer.Dock = System.Windows.Forms.DockStyle.Top;
            this.btNotFoundComputer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNotFoundComputer.Location = new System.Drawing.Point(518, 211);
            this.btNotFoundComputer.MaximumSize = new System.Drawing.Size(300, 32);
            this.btNotFoundComputer.MinimumSize = new System.Drawing.Size(300, 32);
            this.btNotFoundComputer.Name = "btNotFoundComputer";
            this.btNotFoundComputer.Size = new System.Drawing.Size(300, 32);
            this.btNotFoundComputer.TabIndex = 3;
            this.btNotFoundComputer.Text = "Добавить";
            this.btNotFoundComputer.UseVisualStyleBackColor = true;
            this.btNotFoundComputer.Click += new System.EventHandler(this.BtNotFoundComputer_Click);
            // 
            // lbNoLicense
            // 
            this.lbNoLicense.AutoSize = true;
            this.lbNoLicense.Location = new System.Drawing.Point(3, 246);
            this.lbNoLicense.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbNoLicense.Name = "lbNoLicense";
            this.lbNoLicense.Size = new System.Drawing.Size(509, 32);
            this.lbNoLicense.TabIndex = 4;
            this.lbNoLicense.Text = "- Для этого компьютера не активирована лицензия в личном кабинете";
            this.lbNoLicense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCriticalBugText
            // 
            this.lbCriticalBugText.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbCriticalBugText, 2);
            this.lbCriticalBugText.Location = new System.Drawing.Point(3, 542);
            this.lbCriticalBugText.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbCriticalBugText.Name = "lbCriticalBugText";
            this.lbCriticalBugText.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbCriticalBugText.Size = new System.Drawing.Size(104, 32);
            this.lbCriticalBugText.TabIndex = 9;
            this.lbCriticalBugText.Text = "Текст ошибки";
            this.lbCriticalBugText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbExceededUsersLimit1
            // 
            this.lbExceededUsersLimit1.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbExceededUsersLimit1, 2);
            this.lbExceededUsersLimit1.Location = new System.Drawing.Point(3, 322);
            this.lbExceededUsersLimit1.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbExceededUsersLimit1.Name = "lbExceededUsersLimit1";
            this.lbExceededUsersLimit1.Size = new System.Drawing.Size(550, 32);
            this.lbExceededUsersLimit1.TabIndex = 8;
            this.lbExceededUsersLimit1.Text = "- Количество активных пользователей превышает максимально допустимое.";
            this.lbExceededUsersLimit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCriticalBug
            // 
            this.lbCriticalBug.AutoSize = true;
            this.lbCriticalBug.Location = new System.Drawing.Point(3, 504);
            this.lbCriticalBug.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbCriticalBug.Name = "lbCriticalBug";
            this.lbCriticalBug.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lbCriticalBug.Size = new System.Drawing.Size(387, 32);
            this.lbCriticalBug.TabIndex = 7;
            this.lbCriticalBug.Text = "- В текущей версии обнаружены критические ошибки";
            this.lbCriticalBug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbExceededUsersLimit2
            // 
            this.lbExceededUsersLimit2.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbExceededUsersLimit2, 2);
            this.lbExceededUsersLimit2.Location = new System.Drawing.Point(3, 354);
            this.lbExceededUsersLimit2.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbExceededUsersLimit2.Name = "lbExceededUsersLimit2";
            this.lbExceededUsersLimit2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbExceededUsersLimit2.Size = new System.Drawing.Size(439, 32);
            this.lbExceededUsersLimit2.TabIndex = 5;
            this.lbExceededUsersLimit2.Text = "Сейчас программа запущена у следующих пользователей:";
            this.lbExceededUsersLimit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUsers
            // 
            this.lbUsers.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbUsers, 2);
            this.lbUsers.Location = new System.Drawing.Point(3, 386);
            this.lbUsers.MinimumSize = new System.Drawing.Size(0, 32);
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbUsers.Size = new System.Drawing.Size(188, 32);
            this.lbUsers.TabIndex = 11;
            this.lbUsers.Text = "Список пользователей";
            this.lbUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbExceededUsersLimit3
            // 
            this.lbExceededUsersLimit3.AutoSize = true;
            this.pnMain.SetColumnSpan(this.lbExceededUsersLimit3, 2);
            this.lbExceededUsersLimit3.ForeColor = System.Drawing.Color.Gray;
            this.lbExceededUsersLimit3.Location = new System.Drawing.Point(3, 418);
            this.lbExceededUsersLimit3.Name = "lbExceededUsersLimit3";
            this.lbExceededUsersLimit3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbExceededUsersLimit3.Size = new System.Drawing.Size(894, 40);
            this.lbExceededUsersLimit3.TabIndex = 12;
            this.lbExceededUsersLimit3.Text = resources.GetString("lbExceededUsersLimit3.Text");
            // 
            // LicenseProblemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.pnMain);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LicenseProblemControl";
            this.Size = new System.Drawing.Size(911, 978);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnMain;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbNotFoundComputer;
        private System.Windows.Forms.Button btNotFoundComputer;
        private System.Windows.Forms.Button btRetry;
        private System.Windows.Forms.Button btCriticalBug;
        private System.Windows.Forms.Button btLicenseExpired;
        private System.Windows.Forms.Button btNoLicense;
        private System.Windows.Forms.Label lbLicenseExpired;
        private System.Windows.Forms.Label lbNoLicense;
        private System.Windows.Forms.Label lbCriticalBugText;
        private System.Windows.Forms.Label lbExceededUsersLimit1;
        private System.Windows.Forms.Label lbCriticalBug;
        private System.Windows.Forms.Label lbExceededUsersLimit2;
        private System.Windows.Forms.Label lbUsers;
        private System.Windows.Forms.Label lbExceededUsersLimit3;
        private System.Windows.Forms.Label lbWebServiceError;
        private System.Windows.Forms.Button btNoInternet;
        private System.Windows.Forms.Label lbNoInternet;
        private System.Windows.Forms.Label lbSessionFinalizedByAdmin;
        private System.Windows.Forms.Label lbLoginCompName;
    }
}
