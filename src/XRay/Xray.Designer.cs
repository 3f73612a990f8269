namespace XRay
{
    partial class Xray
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMainButton = new System.Windows.Forms.Panel();
            this.labelProcessAnaliz = new System.Windows.Forms.Label();
            this.progressBarAnaliz = new System.Windows.Forms.ProgressBar();
            this.buttonSaveFile = new System.Windows.Forms.Button();
            this.textBoxPathSave = new System.Windows.Forms.TextBox();
            this.labelPathSave = new System.Windows.Forms.Label();
            this.buttonPathSave = new System.Windows.Forms.Button();
            this.textBoxPathLoad = new System.Windows.Forms.TextBox();
            this.labelPathLoad = new System.Windows.Forms.Label();
            this.buttonWork = new System.Windows.Forms.Button();
            this.buttonPathLoad = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewLung = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBoxLung = new System.Windows.Forms.PictureBox();
            this.backgroundWorkerProcess = new System.ComponentModel.BackgroundWorker();
            this.bindingSourceLung = new System.Windows.Forms.BindingSource(this.components);
            this.folderBrowserDialogPathSave = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialogPathLoad = new System.Windows.Forms.FolderBrowserDialog();
            this.panelMainButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLung)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainButton
            // 
            this.panelMainButton.Controls.Add(this.labelProcessAnaliz);
            this.panelMainButton.Controls.Add(this.progressBarAnaliz);
            this.panelMainButton.Controls.Add(this.buttonSaveFile);
            this.panelMainButton.Controls.Add(this.textBoxPathSave);
            this.panelMainButton.Controls.Add(this.labelPathSave);
            this.panelMainButton.Controls.Add(this.buttonPathSave);
            this.panelMainButton.Controls.Add(this.textBoxPathLoad);
            this.panelMainButton.Controls.Add(this.labelPathLoad);
            this.panelMainButton.Controls.Add(this.buttonWork);
            this.panelMainButton.Controls.Add(this.buttonPathLoad);
            this.panelMainButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainButton.Location = new System.Drawing.Point(0, 0);
            this.panelMainButton.Name = "panelMainButton";
            this.panelMainButton.Size = new System.Drawing.Size(1531, 139);
            this.panelMainButton.TabIndex = 4;
            // 
            // labelProcessAnaliz
            // 
            this.labelProcessAnaliz.AutoSize = true;
            this.labelProcessAnaliz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelProcessAnaliz.Location = new System.Drawing.Point(194, 76);
            this.labelProcessAnaliz.Name = "labelProcessAnaliz";
            this.labelProcessAnaliz.Size = new System.Drawing.Size(192, 20);
            this.labelProcessAnaliz.TabIndex = 22;
            this.labelProcessAnaliz.Text = "Распознавание снимков";
            // 
            // progressBarAnaliz
            // 
            this.progressBarAnaliz.Location = new System.Drawing.Point(12, 72);
            this.progressBarAnaliz.MarqueeAnimationSpeed = 50;
            this.progressBarAnaliz.Name = "progressBarAnaliz";
            this.progressBarAnaliz.Size = new System.Drawing.Size(176, 24);
            this.progressBarAnaliz.Step = 1;
            this.progressBarAnaliz.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarAnaliz.TabIndex = 20;
            // 
            // buttonSaveFile
            // 
            this.buttonSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSaveFile.Location = new System.Drawing.Point(1306, 54);
            this.buttonSaveFile.Name = "buttonSaveFile";
            this.buttonSaveFile.Size = new System.Drawing.Size(104, 42);
            this.buttonSaveFile.TabIndex = 12;
            this.buttonSaveFile.Text = "Сохранить";
            this.buttonSaveFile.UseVisualStyleBackColor = true;
            this.buttonSaveFile.Click += new System.EventHandler(this.buttonSaveFile_Click);
            // 
            // textBoxPathSave
            // 
            this.textBoxPathSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPathSave.Location = new System.Drawing.Point(924, 65);
            this.textBoxPathSave.Name = "textBoxPathSave";
            this.textBoxPathSave.Size = new System.Drawing.Size(321, 22);
            this.textBoxPathSave.TabIndex = 11;
            this.textBoxPathSave.Text = "F:\\XRay\\XRay\\XRay\\bin\\Debug\\work\\output";
            // 
            // labelPathSave
            // 
            this.labelPathSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPathSave.AutoSize = true;
            this.labelPathSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPathSave.Location = new System.Drawing.Point(609, 65);
            this.labelPathSave.Name = "labelPathSave";
            this.labelPathSave.Size = new System.Drawing.Size(299, 20);
            this.labelPathSave.TabIndex = 10;
            this.labelPathSave.Text = "Папка с результатами распознавания";
            // 
            // buttonPathSave
            // 
            this.buttonPathSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPathSave.Location = new System.Drawing.Point(1260, 65);
            this.buttonPathSave.Name = "buttonPathSave";
            this.buttonPathSave.Size = new System.Drawing.Size(35, 22);
            this.buttonPathSave.TabIndex = 9;
            this.buttonPathSave.Text = "...";
            this.buttonPathSave.UseVisualStyleBackColor = true;
            this.buttonPathSave.Click += new System.EventHandler(this.buttonPathSave_Click);
            // 
            // textBoxPathLoad
            // 
            this.textBoxPathLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPathLoad.Location = new System.Drawing.Point(924, 23);
            this.textBoxPathLoad.Name = "textBoxPathLoad";
            this.textBoxPathLoad.Size = new System.Drawing.Size(321, 22);
            this.textBoxPathLoad.TabIndex = 5;
            this.textBoxPathLoad.Text = "F:\\XRay\\imagesTest";
            // 
            // labelPathLoad
            // 
            this.labelPathLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPathLoad.AutoSize = true;
            this.labelPathLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPathLoad.Location = new System.Drawing.Point(609, 23);
            this.labelPathLoad.Name = "labelPathLoad";
            this.labelPathLoad.Size = new System.Drawing.Size(231, 20);
            this.labelPathLoad.TabIndex = 4;
            this.labelPathLoad.Text = "Папка со снимками пациента";
            // 
            // buttonWork
            // 
            this.buttonWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonWork.Location = new System.Drawing.Point(12, 12);
            this.buttonWork.Name = "buttonWork";
            this.buttonWork.Size = new System.Drawing.Size(176, 42);
            this.buttonWork.TabIndex = 1;
            this.buttonWork.Text = "Распознать снимки";
            this.buttonWork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonWork.UseVisualStyleBackColor = true;
            this.buttonWork.Click += new System.EventHandler(this.buttonWork_Click);
            // 
            // buttonPathLoad
            // 
            this.buttonPathLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPathLoad.Location = new System.Drawing.Point(1260, 23);
            this.buttonPathLoad.Name = "buttonPathLoad";
            this.buttonPathLoad.Size = new System.Drawing.Size(35, 22);
            this.buttonPathLoad.TabIndex = 2;
            this.buttonPathLoad.Text = "...";
            this.buttonPathLoad.UseVisualStyleBackColor = true;
            this.buttonPathLoad.Click += new System.EventHandler(this.buttonPathLoad_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 139);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridViewLung);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxLung);
            this.splitContainer1.Size = new System.Drawing.Size(1531, 538);
            this.splitContainer1.SplitterDistance = 464;
            this.splitContainer1.TabIndex = 5;
            // 
            // dataGridViewLung
            // 
            this.dataGridViewLung.AllowUserToAddRows = false;
            this.dataGridViewLung.AllowUserToDeleteRows = false;
            this.dataGridViewLung.AllowUserToResizeRows = false;
            this.dataGridViewLung.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridViewLung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLung.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnChance});
            this.dataGridViewLung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLung.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewLung.Name = "dataGridViewLung";
            this.dataGridViewLung.RowHeadersVisible = false;
            this.dataGridViewLung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLung.Size = new System.Drawing.Size(460, 534);
            this.dataGridViewLung.TabIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.DataPropertyName = "Name";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnName.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnName.FillWeight = 20F;
            this.ColumnName.HeaderText = "Снимок";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnChance
            // 
            this.ColumnChance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnChance.DataPropertyName = "Chance";
            dataGridViewCellStyle2.Format = "N4";
            dataGridViewCellStyle2.NullValue = null;
            this.ColumnChance.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnChance.FillWeight = 20F;
            this.ColumnChance.HeaderText = "Вероятность определения";
            this.ColumnChance.Name = "ColumnChance";
            this.ColumnChance.ReadOnly = true;
            this.ColumnChance.Visible = false;
            // 
            // pictureBoxLung
            // 
            this.pictureBoxLung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLung.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLung.Name = "pictureBoxLung";
            this.pictureBoxLung.Size = new System.Drawing.Size(1059, 534);
            this.pictureBoxLung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLung.TabIndex = 0;
            this.pictureBoxLung.TabStop = false;
            // 
            // backgroundWorkerProcess
            // 
            this.backgroundWorkerProcess.WorkerReportsProgress = true;
            this.backgroundWorkerProcess.WorkerSupportsCancellation = true;
            this.backgroundWorkerProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerProcess_DoWork);
            // 
            // Xray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1531, 677);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelMainButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "Xray";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xray";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelMainButton.ResumeLayout(false);
            this.panelMainButton.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLung)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Binding pictureBoxLungBinding;

        private System.Diagnostics.Process process;

        #endregion
        private System.Windows.Forms.Panel panelMainButton;
        private System.Windows.Forms.Label labelProcessAnaliz;
        private System.Windows.Forms.ProgressBar progressBarAnaliz;
        private System.Windows.Forms.Button buttonSaveFile;
        private System.Windows.Forms.TextBox textBoxPathSave;
        private System.Windows.Forms.Label labelPathSave;
        private System.Windows.Forms.Button buttonPathSave;
        private System.Windows.Forms.TextBox textBoxPathLoad;
        private System.Windows.Forms.Label labelPathLoad;
        private System.Windows.Forms.Button buttonWork;
        private System.Windows.Forms.Button buttonPathLoad;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridViewLung;
        private System.Windows.Forms.PictureBox pictureBoxLung;
        private System.ComponentModel.BackgroundWorker backgroundWorkerProcess;
        private System.Windows.Forms.BindingSource bindingSourceLung;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogPathSave;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogPathLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnChance;
    }
}
