namespace BririRio.Forms
{
    public partial class TaskForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSubject = new System.Windows.Forms.GroupBox();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.gbDescription = new System.Windows.Forms.GroupBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.gbExecutor = new System.Windows.Forms.GroupBox();
            this.cbExecutor = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbHarmonizator = new System.Windows.Forms.GroupBox();
            this.cbHarmonizator = new System.Windows.Forms.ComboBox();
            this.gbControlUser = new System.Windows.Forms.GroupBox();
            this.cbControlUser = new System.Windows.Forms.ComboBox();
            this.gbInformTo = new System.Windows.Forms.GroupBox();
            this.clbInformTo = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbEndDate = new System.Windows.Forms.GroupBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.gbPriority = new System.Windows.Forms.GroupBox();
            this.cbPriority = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gbControlType = new System.Windows.Forms.GroupBox();
            this.cbControlType = new System.Windows.Forms.ComboBox();
            this.gbControl = new System.Windows.Forms.GroupBox();
            this.chbUnderControl = new System.Windows.Forms.CheckBox();
            this.chbControlNotifyMe = new System.Windows.Forms.CheckBox();
            this.gbAttachments = new System.Windows.Forms.GroupBox();
            this.clbAttachments = new System.Windows.Forms.CheckedListBox();
            this.btCreate = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbSubject
            // 
            this.gbSubject.Controls.Add(this.tbSubject);
            this.gbSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSubject.Name = "gbSubject";
            this.gbSubject.Size = new System.Drawing.Size(480, 42);
            this.gbSubject.TabIndex = 0;
            this.gbSubject.Text = "Тема";
            // 
            // tbSubject
            // 
            this.tbSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.TabIndex = 0;
            // 
            // gbDescription
            // 
            this.gbDescription.Controls.Add(this.tbDescription);
            this.gbDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDescription.Name = "gbDescription";
            this.gbDescription.Size = new System.Drawing.Size(480, 100);
            this.gbDescription.TabIndex = 1;
            this.gbDescription.Text = "Описание";
            // 
            // tbDescription
            // 
            this.tbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDescription.TabIndex = 0;
            // 
            // gbExecutor
            // 
            this.gbExecutor.Controls.Add(this.cbExecutor);
            this.gbExecutor.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbExecutor.Name = "gbExecutor";
            this.gbExecutor.Size = new System.Drawing.Size(480, 46);
            this.gbExecutor.TabIndex = 2;
            this.gbExecutor.Text = "Исполнитель";
            // 
            // cbExecutor
            // 
            this.cbExecutor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbExecutor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExecutor.Name = "cbExecutor";
            this.cbExecutor.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbControlUser);
            this.panel1.Controls.Add(this.gbHarmonizator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 46);
            this.panel1.TabIndex = 3;
            // 
            // gbHarmonizator
            // 
            this.gbHarmonizator.Controls.Add(this.cbHarmonizator);
            this.gbHarmonizator.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbHarmonizator.Name = "gbHarmonizator";
            this.gbHarmonizator.Size = new System.Drawing.Size(240, 46);
            this.gbHarmonizator.TabIndex = 0;
            this.gbHarmonizator.Text = "Согласователь";
            // 
            // cbHarmonizator
            // 
            this.cbHarmonizator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbHarmonizator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHarmonizator.Name = "cbHarmonizator";
            this.cbHarmonizator.TabIndex = 0;
            // 
            // gbControlUser
            // 
            this.gbControlUser.Controls.Add(this.cbControlUser);
            this.gbControlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbControlUser.Name = "gbControlUser";
            this.gbControlUser.TabIndex = 1;
            this.gbControlUser.Text = "Контролирующий";
            // 
            // cbControlUser
            // 
            this.cbControlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbControlUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlUser.Name = "cbControlUser";
            this.cbControlUser.TabIndex = 0;
            // 
            // gbInformTo
            // 
            this.gbInformTo.Controls.Add(this.clbInformTo);
            this.gbInformTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInformTo.Name = "gbInformTo";
            this.gbInformTo.Size = new System.Drawing.Size(480, 100);
            this.gbInformTo.TabIndex = 4;
            this.gbInformTo.Text = "Информировать";
            // 
            // clbInformTo
            // 
            this.clbInformTo.CheckOnClick = true;
            this.clbInformTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbInformTo.Name = "clbInformTo";
            this.clbInformTo.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbPriority);
            this.panel2.Controls.Add(this.gbEndDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 46);
            this.panel2.TabIndex = 5;
            // 
            // gbEndDate
            // 
            this.gbEndDate.Controls.Add(this.dtpEndDate);
            this.gbEndDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbEndDate.Name = "gbEndDate";
            this.gbEndDate.Size = new System.Drawing.Size(240, 46);
            this.gbEndDate.TabIndex = 0;
            this.gbEndDate.Text = "Дата выполнения";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.TabIndex = 0;
            // 
            // gbPriority
            // 
            this.gbPriority.Controls.Add(this.cbPriority);
            this.gbPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPriority.Name = "gbPriority";
            this.gbPriority.TabIndex = 1;
            this.gbPriority.Text = "Приоритет";
            // 
            // cbPriority
            // 
            this.cbPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriority.Items.AddRange(new object[] {
            "обычный",
            "срочный",
            "очень срочный"});
            this.cbPriority.Name = "cbPriority";
            this.cbPriority.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gbControl);
            this.panel3.Controls.Add(this.gbControlType);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 66);
            this.panel3.TabIndex = 6;
            // 
            // gbControlType
            // 
            this.gbControlType.Controls.Add(this.cbControlType);
            this.gbControlType.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbControlType.Name = "gbControlType";
            this.gbControlType.Size = new System.Drawing.Size(240, 66);
            this.gbControlType.TabIndex = 0;
            this.gbControlType.Text = "Тип контроля";
            // 
            // cbControlType
            // 
            this.cbControlType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlType.Items.AddRange(new object[] {
            "Нет",
            "Срочно",
            "Оч. срочно"});
            this.cbControlType.Name = "cbControlType";
            this.cbControlType.TabIndex = 0;
            // 
            // gbControl
            // 
            this.gbControl.Controls.Add(this.chbControlNotifyMe);
            this.gbControl.Controls.Add(this.chbUnderControl);
            this.gbControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbControl.Name = "gbControl";
            this.gbControl.TabIndex = 1;
            this.gbControl.Text = "Контроль";
            // 
            // chbUnderControl
            // 
            this.chbUnderControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbUnderControl.Name = "chbUnderControl";
            this.chbUnderControl.TabIndex = 0;
            this.chbUnderControl.Text = "Взять под контроль";
            // 
            // chbControlNotifyMe
            // 
            this.chbControlNotifyMe.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbControlNotifyMe.Name = "chbControlNotifyMe";
            this.chbControlNotifyMe.TabIndex = 1;
            this.chbControlNotifyMe.Text = "Сообщать о состоянии контроля";
            // 
            // gbAttachments
            // 
            this.gbAttachments.Controls.Add(this.clbAttachments);
            this.gbAttachments.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAttachments.Name = "gbAttachments";
            this.gbAttachments.Size = new System.Drawing.Size(480, 80);
            this.gbAttachments.TabIndex = 7;
            this.gbAttachments.Text = "Вложения";
            // 
            // clbAttachments
            // 
            this.clbAttachments.CheckOnClick = true;
            this.clbAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbAttachments.Name = "clbAttachments";
            this.clbAttachments.TabIndex = 0;
            // 
            // btCreate
            // 
            this.btCreate.Location = new System.Drawing.Point(402, 538);
            this.btCreate.Name = "btCreate";
            this.btCreate.Size = new System.Drawing.Size(75, 23);
            this.btCreate.TabIndex = 8;
            this.btCreate.Text = "Создать";
            this.btCreate.UseVisualStyleBackColor = true;
            this.btCreate.Click += new System.EventHandler(this.btCreate_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(321, 538);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 9;
            this.btCancel.Text = "Закрыть";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(480, 568);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btCreate);
            this.Controls.Add(this.gbAttachments);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbInformTo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbExecutor);
            this.Controls.Add(this.gbDescription);
            this.Controls.Add(this.gbSubject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Создать задачу NORSARIX";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSubject;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.GroupBox gbDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.GroupBox gbExecutor;
        private System.Windows.Forms.ComboBox cbExecutor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbHarmonizator;
        private System.Windows.Forms.ComboBox cbHarmonizator;
        private System.Windows.Forms.GroupBox gbControlUser;
        private System.Windows.Forms.ComboBox cbControlUser;
        private System.Windows.Forms.GroupBox gbInformTo;
        private System.Windows.Forms.CheckedListBox clbInformTo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbEndDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.GroupBox gbPriority;
        private System.Windows.Forms.ComboBox cbPriority;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox gbControlType;
        private System.Windows.Forms.ComboBox cbControlType;
        private System.Windows.Forms.GroupBox gbControl;
        private System.Windows.Forms.CheckBox chbUnderControl;
        private System.Windows.Forms.CheckBox chbControlNotifyMe;
        private System.Windows.Forms.GroupBox gbAttachments;
        private System.Windows.Forms.CheckedListBox clbAttachments;
        private System.Windows.Forms.Button btCreate;
        private System.Windows.Forms.Button btCancel;
    }
}
