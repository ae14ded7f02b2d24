using System.ComponentModel;
using System.Windows.Forms;

namespace MelteRio.UI.Views.Data_base
{
    public partial class SystemsForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel pnAdd;
        private Button btAdd;
        private Button btOk;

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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemsForm));
            pnAdd = new System.Windows.Forms.TableLayoutPanel();
            btOk = new System.Windows.Forms.Button();
            btAdd = new System.Windows.Forms.Button();
            systemsControl = new SystemsControl();
            pnAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnAdd
            // 
            pnAdd.AutoSize = true;
            pnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            pnAdd.ColumnCount = 2;
            pnAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnAdd.Controls.Add(btOk, 1, 0);
            pnAdd.Controls.Add(btAdd, 0, 0);
            pnAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnAdd.Location = new System.Drawing.Point(0, 516);
            pnAdd.Name = "pnAdd";
            pnAdd.Padding = new System.Windows.Forms.Padding(5);
            pnAdd.RowCount = 1;
            pnAdd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnAdd.Size = new System.Drawing.Size(884, 45);
            pnAdd.TabIndex = 6;
            // 
            // btOk
            // 
            btOk.AutoSize = true;
            btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btOk.Dock = System.Windows.Forms.DockStyle.Right;
            btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btOk.Location = new System.Drawing.Point(799, 8);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(77, 29);
            btOk.TabIndex = 3;
            btOk.Text = "     Ok     ";
            btOk.UseVisualStyleBackColor = true;
            btOk.Click += new System.EventHandler(btOk_Click);
            // 
            // btAdd
            // 
            btAdd.AutoSize = true;
            btAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btAdd.Dock = System.Windows.Forms.DockStyle.Left;
            btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btAdd.Location = new System.Drawing.Point(8, 8);
            btAdd.Name = "btAdd";
            btAdd.Size = new System.Drawing.Size(302, 29);
            btAdd.TabIndex = 2;
            btAdd.Text = "Добавить/заменить систему в базе данных";
            btAdd.UseVisualStyleBackColor = true;
            btAdd.Click += new System.EventHandler(btAdd_Click);
            // 
            // systemsControl
            // 
            systemsControl.BackColor = System.Drawing.Color.White;
            systemsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            systemsControl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            systemsControl.Location = new System.Drawing.Point(0, 0);
            systemsControl.Margin = new System.Windows.Forms.Padding(4);
            systemsControl.MinimumSize = new System.Drawing.Size(500, 200);
            systemsControl.Name = "systemsControl";
            systemsControl.Size = new System.Drawing.Size(884, 516);
            systemsControl.Systems = null;
            systemsControl.TabIndex = 7;
            systemsControl.Ok += btOk_Click;
            // 
            // SystemsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(systemsControl);
            this.Controls.Add(pnAdd);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(500, 200);
            this.Name = "SystemsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выберите навесную фасадную систему";
            pnAdd.ResumeLayout(false);
            pnAdd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private SystemsControl systemsControl;
        #endregion
    }
}
