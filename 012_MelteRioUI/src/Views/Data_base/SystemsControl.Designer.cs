using System;
using System.Windows.Forms;
using MelteRio.UI.Services;
using MelteRio.UI.Properties;
using MelteRio.Data;

namespace MelteRio.UI.Views.Data_base
{
    partial class SystemsControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
        /// Метод поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chbAluminum = new System.Windows.Forms.CheckBox();
            this.chbSteel = new System.Windows.Forms.CheckBox();
            this.pnAlOrSteel = new System.Windows.Forms.FlowLayoutPanel();
            this.pnSearch = new System.Windows.Forms.Panel();
            this.pnSearchText = new System.Windows.Forms.Panel();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.lvSystems = new System.Windows.Forms.ListView();
            this.ilSystems = new System.Windows.Forms.ImageList(this.components);
            this.pnAlOrSteel.SuspendLayout();
            this.pnSearch.SuspendLayout();
            this.pnSearchText.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbAluminum
            // 
            this.chbAluminum.AutoSize = true;
            this.chbAluminum.Checked = true;
            this.chbAluminum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAluminum.Location = new System.Drawing.Point(3, 7);
            this.chbAluminum.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chbAluminum.Name = "chbAluminum";
            this.chbAluminum.Size = new System.Drawing.Size(115, 21);
            this.chbAluminum.TabIndex = 1;
            this.chbAluminum.Text = "Алюминиевая";
            this.chbAluminum.UseVisualStyleBackColor = true;
            this.chbAluminum.CheckedChanged += new System.EventHandler(this.Rebuild);
            // 
            // chbSteel
            // 
            this.chbSteel.AutoSize = true;
            this.chbSteel.Checked = true;
            this.chbSteel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSteel.Location = new System.Drawing.Point(124, 7);
            this.chbSteel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chbSteel.Name = "chbSteel";
            this.chbSteel.Size = new System.Drawing.Size(88, 21);
            this.chbSteel.TabIndex = 2;
            this.chbSteel.Text = "Стальная";
            this.chbSteel.UseVisualStyleBackColor = true;
            this.chbSteel.CheckedChanged += new System.EventHandler(this.Rebuild);
            // 
            // pnAlOrSteel
            // 
            this.pnAlOrSteel.AutoSize = true;
            this.pnAlOrSteel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnAlOrSteel.BackColor = System.Drawing.Color.Transparent;
            this.pnAlOrSteel.Controls.Add(this.chbAluminum);
            this.pnAlOrSteel.Controls.Add(this.chbSteel);
            this.pnAlOrSteel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAlOrSteel.Location = new System.Drawing.Point(5, 28);
            this.pnAlOrSteel.Name = "pnAlOrSteel";
            this.pnAlOrSteel.Size = new System.Drawing.Size(872, 31);
            this.pnAlOrSteel.TabIndex = 3;
            // 
            // pnSearch
            // 
            this.pnSearch.AutoSize = true;
            this.pnSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSearch.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnSearch.Controls.Add(this.pnAlOrSteel);
            this.pnSearch.Controls.Add(this.pnSearchText);
            this.pnSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSearch.Location = new System.Drawing.Point(0, 0);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Padding = new System.Windows.Forms.Padding(5);
            this.pnSearch.Size = new System.Drawing.Size(884, 66);
            this.pnSearch.TabIndex = 4;
            // 
            // pnSearchText
            // 
            this.pnSearchText.AutoSize = true;
            this.pnSearchText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSearchText.Controls.Add(this.tbSearch);
            this.pnSearchText.Controls.Add(this.btSearch);
            this.pnSearchText.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSearchText.Location = new System.Drawing.Point(5, 5);
            this.pnSearchText.Name = "pnSearchText";
            this.pnSearchText.Size = new System.Drawing.Size(872, 23);
            this.pnSearchText.TabIndex = 4;
            // 
            // tbSearch
            // 
            this.tbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbSearch.ForeColor = System.Drawing.Color.Black;
            this.tbSearch.Location = new System.Drawing.Point(0, 0);
            this.tbSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(840, 23);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.Rebuild);
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSearch.Image = global::MelteRio.UI.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(840, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(32, 23);
            this.btSearch.TabIndex = 3;
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.Rebuild);
            // 
            // lvSystems
            // 
            this.lvSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSystems.GridLines = true;
            this.lvSystems.HideSelection = false;
            this.lvSystems.LargeImageList = this.ilSystems;
            this.lvSystems.Location = new System.Drawing.Point(0, 66);
            this.lvSystems.MultiSelect = false;
            this.lvSystems.Name = "lvSystems";
            this.lvSystems.ShowGroups = false;
            this.lvSystems.Size = new System.Drawing.Size(884, 495);
            this.lvSystems.SmallImageList = this.ilSystems;
            this.lvSystems.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSystems.TabIndex = 5;
            this.lvSystems.UseCompatibleStateImageBehavior = false;
            this.lvSystems.SelectedIndexChanged += new System.EventHandler(this.lvSystems_SelectedIndexChanged);
            this.lvSystems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvSystems_MouseDoubleClick);
            // 
            // ilSystems
            // 
            this.ilSystems.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilSystems.ImageSize = new System.Drawing.Size(100, 48);
            this.ilSystems.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SystemsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lvSystems);
            this.Controls.Add(this.pnSearch);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(500, 200);
            this.Name = "SystemsControl";
            this.Size = new System.Drawing.Size(884, 561);
            this.pnAlOrSteel.ResumeLayout(false);
            this.pnAlOrSteel.PerformLayout();
            this.pnSearch.ResumeLayout(false);
            this.pnSearch.PerformLayout();
            this.pnSearchText.ResumeLayout(false);
            this.pnSearchText.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox tbSearch;
        private CheckBox chbAluminum;
        private CheckBox chbSteel;
        private FlowLayoutPanel pnAlOrSteel;
        private Panel pnSearch;
        private ListView lvSystems;
        private Panel pnSearchText;
        private Button btSearch;
        private ImageList ilSystems;
    }
}
