namespace StatUs.UI.Views.Settings
{
    partial class SettingsWebView
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btToDefault = new System.Windows.Forms.Button();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.lbWebTimeOut = new System.Windows.Forms.Label();
            this.nudWebTimeOut = new MelteRio.Controls.FNumericUpDown();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbWebTryCount = new System.Windows.Forms.Label();
            this.nudWebTryCount = new MelteRio.Controls.FNumericUpDown();
            this.chbIgnoreSsl = new System.Windows.Forms.CheckBox();
            this.chbExpect100Continue = new System.Windows.Forms.CheckBox();
            this.chbSecurityProtocolTypeSsl3 = new System.Windows.Forms.CheckBox();
            this.chbSecurityProtocolTypeTls = new System.Windows.Forms.CheckBox();
            this.chbSecurityProtocolTypeTls11 = new System.Windows.Forms.CheckBox();
            this.chbSecurityProtocolTypeTls12 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudWebTimeOut)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWebTryCount)).BeginInit();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(0, 368);
            this.btToDefault.MaximumSize = new System.Drawing.Size(133, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(133, 22);
            this.btToDefault.TabIndex = 7;
            this.btToDefault.Text = "По умолчанию";
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // tTip
            // 
            this.tTip.AutoPopDelay = 7000;
            this.tTip.InitialDelay = 500;
            this.tTip.ReshowDelay = 100;
            // 
            // lbWebTimeOut
            // 
            this.lbWebTimeOut.AutoSize = true;
            this.lbWebTimeOut.Location = new System.Drawing.Point(3, 8);
            this.lbWebTimeOut.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbWebTimeOut.Name = "lbWebTimeOut";
            this.lbWebTimeOut.Size = new System.Drawing.Size(175, 13);
            this.lbWebTimeOut.TabIndex = 19;
            this.lbWebTimeOut.Text = "Время ожидания ответа сервера";
            // 
            // nudWebTimeOut
            // 
            this.nudWebTimeOut.DecimalPlacesMax = 1;
            this.flowLayoutPanel2.SetFlowBreak(this.nudWebTimeOut, true);
            this.nudWebTimeOut.Location = new System.Drawing.Point(184, 5);
            this.nudWebTimeOut.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.nudWebTimeOut.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudWebTimeOut.MeasureUnit = "сек";
            this.nudWebTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWebTimeOut.Name = "nudWebTimeOut";
            this.nudWebTimeOut.Size = new System.Drawing.Size(90, 20);
            this.nudWebTimeOut.TabIndex = 37;
            this.nudWebTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWebTimeOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWebTimeOut.ValueChanged += new System.EventHandler(this.nudWebTimeOut_ValueChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.lbWebTimeOut);
            this.flowLayoutPanel2.Controls.Add(this.nudWebTimeOut);
            this.flowLayoutPanel2.Controls.Add(this.lbWebTryCount);
            this.flowLayoutPanel2.Controls.Add(this.nudWebTryCount);
            this.flowLayoutPanel2.Controls.Add(this.chbIgnoreSsl);
            this.flowLayoutPanel2.Controls.Add(this.chbExpect100Continue);
            this.flowLayoutPanel2.Controls.Add(this.chbSecurityProtocolTypeSsl3);
            this.flowLayoutPanel2.Controls.Add(this.chbSecurityProtocolTypeTls);
            this.flowLayoutPanel2.Controls.Add(this.chbSecurityProtocolTypeTls11);
            this.flowLayoutPanel2.Controls.Add(this.chbSecurityProtocolTypeTls12);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(600, 224);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // lbWebTryCount
            // 
            this.lbWebTryCount.AutoSize = true;
            this.lbWebTryCount.Location = new System.Drawing.Point(3, 36);
            this.lbWebTryCount.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbWebTryCount.Name = "lbWebTryCount";
            this.lbWebTryCount.Size = new System.Drawing.Size(235, 13);
            this.lbWebTryCount.TabIndex = 38;
            this.lbWebTryCount.Text = "Количество попыток подключения к серверу";
            // 
            // nudWebTryCount
            // 
            this.nudWebTryCount.DecimalPlacesMax = 0;
            this.flowLayoutPanel2.SetFlowBreak(this.nudWebTryCount, true);
            this.nudWebTryCount.Location = new System.Drawing.Point(244, 33);
            this.nudWebTryCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.nudWebTryCount.MeasureUnit = "";
            this.nudWebTryCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWebTryCount.Name = "nudWebTryCount";
            this.nudWebTryCount.Size = new System.Drawing.Size(90, 20);
            this.nudWebTryCount.TabIndex = 39;
            this.nudWebTryCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWebTryCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWebTryCount.ValueChanged += new System.EventHandler(this.nudWebTryCount_ValueChanged);
            // 
            // chbIgnoreSsl
            // 
            this.chbIgnoreSsl.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbIgnoreSsl, true);
            this.chbIgnoreSsl.Location = new System.Drawing.Point(3, 64);
            this.chbIgnoreSsl.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chbIgnoreSsl.Name = "chbIgnoreSsl";
            this.chbIgnoreSsl.Size = new System.Drawing.Size(231, 17);
            this.chbIgnoreSsl.TabIndex = 40;
            this.chbIgnoreSsl.Text = "Использовать защищённое соединение";
            this.chbIgnoreSsl.UseVisualStyleBackColor = true;
            this.chbIgnoreSsl.CheckedChanged += new System.EventHandler(this.chbIgnoreSsl_CheckedChanged);
            // 
            // chbExpect100Continue
            // 
            this.chbExpect100Continue.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbExpect100Continue, true);
            this.chbExpect100Continue.Location = new System.Drawing.Point(3, 92);
            this.chbExpect100Continue.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chbExpect100Continue.Name = "chbExpect100Continue";
            this.chbExpect100Continue.Size = new System.Drawing.Size(221, 17);
            this.chbExpect100Continue.TabIndex = 41;
            this.chbExpect100Continue.Text = "Использовать поведение 100-continue";
            this.chbExpect100Continue.UseVisualStyleBackColor = true;
            this.chbExpect100Continue.CheckedChanged += new System.EventHandler(this.chbExpect100Continue_CheckedChanged);
            // 
            // chbSecurityProtocolTypeSsl3
            // 
            this.chbSecurityProtocolTypeSsl3.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbSecurityProtocolTypeSsl3, true);
            this.chbSecurityProtocolTypeSsl3.Location = new System.Drawing.Point(3, 120);
            this.chbSecurityProtocolTypeSsl3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chbSecurityProtocolTypeSsl3.Name = "chbSecurityProtocolTypeSsl3";
            this.chbSecurityProtocolTypeSsl3.Size = new System.Drawing.Size(190, 17);
            this.chbSecurityProtocolTypeSsl3.TabIndex = 42;
            this.chbSecurityProtocolTypeSsl3.Text = "Использовать протокол SSL 3.0";
            this.chbSecurityProtocolTypeSsl3.UseVisualStyleBackColor = true;
            this.chbSecurityProtocolTypeSsl3.CheckedChanged += new System.EventHandler(this.chbSecurityProtocolType_CheckedChanged);
            // 
            // chbSecurityProtocolTypeTls
            // 
            this.chbSecurityProtocolTypeTls.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbSecurityProtocolTypeTls, true);
            this.chbSecurityProtocolTypeTls.Location = new System.Drawing.Point(3, 148);
            this.chbSecurityProtocolTypeTls.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chbSecurityProtocolTypeTls.Name = "chbSecurityProtocolTypeTls";
            this.chbSecurityProtocolTypeTls.Size = new System.Drawing.Size(190, 17);
            this.chbSecurityProtocolTypeTls.TabIndex = 43;
            this.chbSecurityProtocolTypeTls.Text = "Использовать протокол TLS 1.0";
            this.chbSecurityProtocolTypeTls.UseVisualStyleBackColor = true;
            this.chbSecurityProtocolTypeTls.CheckedChanged += new System.EventHandler(this.chbSecurityProtocolType_CheckedChanged);
            // 
            // chbSecurityProtocolTypeTls11
            // 
            this.chbSecurityProtocolTypeTls11.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbSecurityProtocolTypeTls11, true);
            this.chbSecurityProtocolTypeTls11.Location = new System.Drawing.Point(3, 176);
            this.chbSecurityProtocolTypeTls11.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chbSecurityProtocolTypeTls11.Name = "chbSecurityProtocolTypeTls11";
            this.chbSecurityProtocolTypeTls11.Size = new System.Drawing.Size(190, 17);
            this.chbSecurityProtocolTypeTls11.TabIndex = 44;
            this.chbSecurityProtocolTypeTls11.Text = "Использовать протокол TLS 1.1";
            this.chbSecurityProtocolTypeTls11.UseVisualStyleBackColor = true;
            this.chbSecurityProtocolTypeTls11.CheckedChanged += new System.EventHandler(this.chbSecurityProtocolType_CheckedChanged);
            // 
            // chbSecurityProtocolTypeTls12
            // 
            this.chbSecurityProtocolTypeTls12.AutoSize = true;
            this.flowLayoutPanel2.SetFlowBreak(this.chbSecurityProtocolTypeTls12, true);
            this.chbSecurityProtocolTypeTls12.Location = new System.Drawing.Point(3, 204);
            this.chbSecurityProtocolTypeTls12.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chbSecurityProtocolTypeTls12.Name = "chbSecurityProtocolTypeTls12";
            this.chbSecurityProtocolTypeTls12.Size = new System.Drawing.Size(190, 17);
            this.chbSecurityProtocolTypeTls12.TabIndex = 45;
            this.chbSecurityProtocolTypeTls12.Text = "Использовать протокол TLS 1.2";
            this.chbSecurityProtocolTypeTls12.UseVisualStyleBackColor = true;
            this.chbSecurityProtocolTypeTls12.CheckedChanged += new System.EventHandler(this.chbSecurityProtocolType_CheckedChanged);
            // 
            // SettingsWebView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.btToDefault);
            this.Name = "SettingsWebView";
            this.Size = new System.Drawing.Size(600, 390);
            ((System.ComponentModel.ISupportInitialize)(this.nudWebTimeOut)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWebTryCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btToDefault;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.Label lbWebTimeOut;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MelteRio.Controls.FNumericUpDown nudWebTimeOut;
        private System.Windows.Forms.Label lbWebTryCount;
        private MelteRio.Controls.FNumericUpDown nudWebTryCount;
        private System.Windows.Forms.CheckBox chbIgnoreSsl;
        private System.Windows.Forms.CheckBox chbExpect100Continue;
        private System.Windows.Forms.CheckBox chbSecurityProtocolTypeSsl3;
        private System.Windows.Forms.CheckBox chbSecurityProtocolTypeTls;
        private System.Windows.Forms.CheckBox chbSecurityProtocolTypeTls11;
        private System.Windows.Forms.CheckBox chbSecurityProtocolTypeTls12;

    }
}
