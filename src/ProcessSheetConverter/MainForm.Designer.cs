namespace ProcessSheetConverter
{
    partial class MainForm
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCSV = new System.Windows.Forms.DataGridView();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpenCSV = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetting = new System.Windows.Forms.ToolStripButton();
            this.btnColumnSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbProfile = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpenSettingFolder = new System.Windows.Forms.ToolStripButton();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dgvInputItem = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.chkOpenSavedFile = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputItem)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCSV
            // 
            this.dgvCSV.AllowUserToAddRows = false;
            this.dgvCSV.AllowUserToDeleteRows = false;
            this.dgvCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCSV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCSV.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCSV.Location = new System.Drawing.Point(331, 50);
            this.dgvCSV.Name = "dgvCSV";
            this.dgvCSV.ReadOnly = true;
            this.dgvCSV.RowHeadersVisible = false;
            this.dgvCSV.RowTemplate.Height = 21;
            this.dgvCSV.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCSV.Size = new System.Drawing.Size(551, 379);
            this.dgvCSV.TabIndex = 4;
            this.dgvCSV.TabStop = false;
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "CSVファイル|*.csv|すべてのファイル|*.*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ユーザー項目";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenCSV,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnSetting,
            this.btnColumnSetting,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.cmbProfile,
            this.toolStripSeparator3,
            this.btnOpenSettingFolder});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(894, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnOpenCSV
            // 
            this.btnOpenCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenCSV.Image")));
            this.btnOpenCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenCSV.Name = "btnOpenCSV";
            this.btnOpenCSV.Size = new System.Drawing.Size(93, 22);
            this.btnOpenCSV.Text = "CSV読み込み";
            this.btnOpenCSV.Click += new System.EventHandler(this.BtnOpenCSV_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoToolTip = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 22);
            this.btnSave.Text = "ファイル出力";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSetting
            // 
            this.btnSetting.AutoToolTip = false;
            this.btnSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.Image")));
            this.btnSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(75, 22);
            this.btnSetting.Text = "書式設定";
            this.btnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // btnColumnSetting
            // 
            this.btnColumnSetting.AutoToolTip = false;
            this.btnColumnSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnColumnSetting.Image")));
            this.btnColumnSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumnSetting.Name = "btnColumnSetting";
            this.btnColumnSetting.Size = new System.Drawing.Size(87, 22);
            this.btnColumnSetting.Text = "列表示設定";
            this.btnColumnSetting.Click += new System.EventHandler(this.BtnColumnSetting_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(59, 22);
            this.toolStripLabel1.Text = "プロファイル";
            // 
            // cmbProfile
            // 
            this.cmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfile.DropDownWidth = 160;
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new System.Drawing.Size(150, 25);
            this.cmbProfile.SelectedIndexChanged += new System.EventHandler(this.CmbProfile_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnOpenSettingFolder
            // 
            this.btnOpenSettingFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenSettingFolder.Image")));
            this.btnOpenSettingFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenSettingFolder.Name = "btnOpenSettingFolder";
            this.btnOpenSettingFolder.Size = new System.Drawing.Size(114, 22);
            this.btnOpenSettingFolder.Text = "設定フォルダを開く";
            this.btnOpenSettingFolder.Click += new System.EventHandler(this.BtnOpenSettingFolder_Click);
            // 
            // dlgSave
            // 
            this.dlgSave.Filter = "OpenXML|*.xlsx|マクロ付きOpenXML|*.xlsm|すべてのファイル|*.*";
            // 
            // dgvInputItem
            // 
            this.dgvInputItem.AllowUserToAddRows = false;
            this.dgvInputItem.AllowUserToDeleteRows = false;
            this.dgvInputItem.AllowUserToResizeRows = false;
            this.dgvInputItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInputItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInputItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInputItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3});
            this.dgvInputItem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInputItem.EnableHeadersVisualStyles = false;
            this.dgvInputItem.Location = new System.Drawing.Point(14, 50);
            this.dgvInputItem.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.dgvInputItem.MultiSelect = false;
            this.dgvInputItem.Name = "dgvInputItem";
            this.dgvInputItem.RowHeadersVisible = false;
            this.dgvInputItem.RowTemplate.Height = 21;
            this.dgvInputItem.Size = new System.Drawing.Size(311, 379);
            this.dgvInputItem.TabIndex = 2;
            this.dgvInputItem.TabStop = false;
            // 
            // Column1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "項目名";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 120;
            // 
            // Column3
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "出力値";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 150;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "出力データ";
            // 
            // chkOpenSavedFile
            // 
            this.chkOpenSavedFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpenSavedFile.AutoSize = true;
            this.chkOpenSavedFile.Location = new System.Drawing.Point(752, 28);
            this.chkOpenSavedFile.Name = "chkOpenSavedFile";
            this.chkOpenSavedFile.Size = new System.Drawing.Size(130, 16);
            this.chkOpenSavedFile.TabIndex = 5;
            this.chkOpenSavedFile.Text = "出力後にファイルを開く";
            this.chkOpenSavedFile.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 441);
            this.Controls.Add(this.chkOpenSavedFile);
            this.Controls.Add(this.dgvInputItem);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvCSV);
            this.MinimumSize = new System.Drawing.Size(750, 320);
            this.Name = "MainForm";
            this.Text = "ProcessSheetConverter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCSV;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolStripButton btnSetting;
        private System.Windows.Forms.DataGridView dgvInputItem;
        private System.Windows.Forms.ToolStripButton btnColumnSetting;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton btnOpenCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnOpenSettingFolder;
        private System.Windows.Forms.CheckBox chkOpenSavedFile;
        private System.Windows.Forms.ToolStripComboBox cmbProfile;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
