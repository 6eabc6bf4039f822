namespace IDJet
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnPrint = new System.Windows.Forms.Panel();
            this.btnDesign = new System.Windows.Forms.Panel();
            this.btnPersonal = new System.Windows.Forms.Panel();
            this.btnCommon = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnEnv = new System.Windows.Forms.Button();
            this.btnRestAll = new System.Windows.Forms.Button();
            this.btnBackupAll = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.splitContainerTitle = new System.Windows.Forms.SplitContainer();
            this.btn_SaveDesign = new System.Windows.Forms.Button();
            this.btn_DesignLoad = new System.Windows.Forms.Button();
            this.btn_DesignClear = new System.Windows.Forms.Button();
            this.btn_ImportCSV = new System.Windows.Forms.Button();
            this.btn_SavePersonalData = new System.Windows.Forms.Button();
            this.btn_ReadPersonalData = new System.Windows.Forms.Button();
            this.btn_SaveCommonData = new System.Windows.Forms.Button();
            this.btn_ReadCommonData = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainerTitle.Panel1.SuspendLayout();
            this.splitContainerTitle.Panel2.SuspendLayout();
            this.splitContainerTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.splitContainer1.Panel1.BackgroundImage = global::IDJet.Properties.Resources.MainManu;
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.btnPrint);
            this.splitContainer1.Panel1.Controls.Add(this.btnDesign);
            this.splitContainer1.Panel1.Controls.Add(this.btnPersonal);
            this.splitContainer1.Panel1.Controls.Add(this.btnCommon);
            this.splitContainer1.Panel1.Controls.Add(this.btnHelp);
            this.splitContainer1.Panel1.Controls.Add(this.btnEnv);
            this.splitContainer1.Panel1.Controls.Add(this.btnRestAll);
            this.splitContainer1.Panel1.Controls.Add(this.btnBackupAll);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MainPanel);
            this.splitContainer1.Size = new System.Drawing.Size(992, 631);
            this.splitContainer1.SplitterDistance = 170;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::IDJet.Properties.Resources.Print_1;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Location = new System.Drawing.Point(6, 324);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(155, 91);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.BackgroundImage = global::IDJet.Properties.Resources.Design_1;
            this.btnDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDesign.Location = new System.Drawing.Point(6, 218);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(155, 91);
            this.btnDesign.TabIndex = 2;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnPersonal
            // 
            this.btnPersonal.BackgroundImage = global::IDJet.Properties.Resources.Individual_1;
            this.btnPersonal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPersonal.Location = new System.Drawing.Point(6, 112);
            this.btnPersonal.Name = "btnPersonal";
            this.btnPersonal.Size = new System.Drawing.Size(155, 91);
            this.btnPersonal.TabIndex = 1;
            this.btnPersonal.Click += new System.EventHandler(this.btnPersonal_Click);
            // 
            // btnCommon
            // 
            this.btnCommon.BackgroundImage = global::IDJet.Properties.Resources.Common_1;
            this.btnCommon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCommon.Location = new System.Drawing.Point(6, 6);
            this.btnCommon.Name = "btnCommon";
            this.btnCommon.Size = new System.Drawing.Size(155, 91);
            this.btnCommon.TabIndex = 0;
            this.btnCommon.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackgroundImage = global::IDJet.Properties.Resources.Help_1;
            this.btnHelp.Location = new System.Drawing.Point(11, 572);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(144, 34);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnEnv
            // 
            this.btnEnv.BackgroundImage = global::IDJet.Properties.Resources.Setting_1;
            this.btnEnv.Location = new System.Drawing.Point(11, 527);
            this.btnEnv.Name = "btnEnv";
            this.btnEnv.Size = new System.Drawing.Size(144, 34);
            this.btnEnv.TabIndex = 6;
            this.btnEnv.UseVisualStyleBackColor = true;
            this.btnEnv.Click += new System.EventHandler(this.btnEnv_Click);
            // 
            // btnRestAll
            // 
            this.btnRestAll.BackgroundImage = global::IDJet.Properties.Resources.Restoration_1;
            this.btnRestAll.Location = new System.Drawing.Point(11, 482);
            this.btnRestAll.Name = "btnRestAll";
            this.btnRestAll.Size = new System.Drawing.Size(144, 34);
            this.btnRestAll.TabIndex = 5;
            this.btnRestAll.UseVisualStyleBackColor = true;
            this.btnRestAll.Click += new System.EventHandler(this.btnRestAll_Click);
            // 
            // btnBackupAll
            // 
            this.btnBackupAll.BackgroundImage = global::IDJet.Properties.Resources.Backup_1;
            this.btnBackupAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackupAll.Location = new System.Drawing.Point(11, 437);
            this.btnBackupAll.Name = "btnBackupAll";
            this.btnBackupAll.Size = new System.Drawing.Size(144, 34);
            this.btnBackupAll.TabIndex = 4;
            this.btnBackupAll.UseVisualStyleBackColor = true;
            this.btnBackupAll.Click += new System.EventHandler(this.btnBackupAll_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.SystemColors.Control;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(821, 631);
            this.MainPanel.TabIndex = 0;
            // 
            // splitContainerTitle
            // 
            this.splitContainerTitle.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTitle.IsSplitterFixed = true;
            this.splitContainerTitle.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTitle.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerTitle.Name = "splitContainerTitle";
            this.splitContainerTitle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTitle.Panel1
            // 
            this.splitContainerTitle.Panel1.BackgroundImage = global::IDJet.Properties.Resources.CommonTitle;
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_SaveDesign);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_DesignLoad);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_DesignClear);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_ImportCSV);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_SavePersonalData);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_ReadPersonalData);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_SaveCommonData);
            this.splitContainerTitle.Panel1.Controls.Add(this.btn_ReadCommonData);
            // 
            // splitContainerTitle.Panel2
            // 
            this.splitContainerTitle.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerTitle.Size = new System.Drawing.Size(992, 686);
            this.splitContainerTitle.SplitterDistance = 54;
            this.splitContainerTitle.SplitterWidth = 1;
            this.splitContainerTitle.TabIndex = 0;
            // 
            // btn_SaveDesign
            // 
            this.btn_SaveDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveDesign.BackgroundImage = global::IDJet.Properties.Resources.btn_SaveDesign;
            this.btn_SaveDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_SaveDesign.Location = new System.Drawing.Point(781, 10);
            this.btn_SaveDesign.Name = "btn_SaveDesign";
            this.btn_SaveDesign.Size = new System.Drawing.Size(125, 33);
            this.btn_SaveDesign.TabIndex = 5;
            this.btn_SaveDesign.UseVisualStyleBackColor = true;
            this.btn_SaveDesign.Click += new System.EventHandler(this.btn_SaveDesign_Click);
            // 
            // btn_DesignLoad
            // 
            this.btn_DesignLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DesignLoad.BackgroundImage = global::IDJet.Properties.Resources.btn_DesignRead;
            this.btn_DesignLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_DesignLoad.Location = new System.Drawing.Point(614, 10);
            this.btn_DesignLoad.Name = "btn_DesignLoad";
            this.btn_DesignLoad.Size = new System.Drawing.Size(150, 33);
            this.btn_DesignLoad.TabIndex = 4;
            this.btn_DesignLoad.UseVisualStyleBackColor = true;
            this.btn_DesignLoad.Click += new System.EventHandler(this.btn_DesignLoad_Click);
            // 
            // btn_DesignClear
            // 
            this.btn_DesignClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DesignClear.BackgroundImage = global::IDJet.Properties.Resources.btn_DesignClear;
            this.btn_DesignClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_DesignClear.Location = new System.Drawing.Point(374, 10);
            this.btn_DesignClear.Name = "btn_DesignClear";
            this.btn_DesignClear.Size = new System.Drawing.Size(220, 33);
            this.btn_DesignClear.TabIndex = 6;
            this.btn_DesignClear.UseVisualStyleBackColor = true;
            this.btn_DesignClear.Click += new System.EventHandler(this.btn_DesignClear_Click);
            // 
            // btn_ImportCSV
            // 
            this.btn_ImportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ImportCSV.BackgroundImage = global::IDJet.Properties.Resources.btn_InportCSV;
            this.btn_ImportCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_ImportCSV.Location = new System.Drawing.Point(402, 10);
            this.btn_ImportCSV.Name = "btn_ImportCSV";
            this.btn_ImportCSV.Size = new System.Drawing.Size(192, 33);
            this.btn_ImportCSV.TabIndex = 3;
            this.btn_ImportCSV.UseVisualStyleBackColor = true;
            this.btn_ImportCSV.Click += new System.EventHandler(this.btn_ImportCSV_Click);
            // 
            // btn_SavePersonalData
            // 
            this.btn_SavePersonalData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SavePersonalData.BackgroundImage = global::IDJet.Properties.Resources.btn_SavePasonal;
            this.btn_SavePersonalData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_SavePersonalData.Location = new System.Drawing.Point(781, 10);
            this.btn_SavePersonalData.Name = "btn_SavePersonalData";
            this.btn_SavePersonalData.Size = new System.Drawing.Size(124, 33);
            this.btn_SavePersonalData.TabIndex = 6;
            this.btn_SavePersonalData.UseVisualStyleBackColor = true;
            this.btn_SavePersonalData.Click += new System.EventHandler(this.btn_SavePersonalData_Click);
            // 
            // btn_ReadPersonalData
            // 
            this.btn_ReadPersonalData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ReadPersonalData.BackgroundImage = global::IDJet.Properties.Resources.btn_ReadParonalData;
            this.btn_ReadPersonalData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_ReadPersonalData.Location = new System.Drawing.Point(614, 10);
            this.btn_ReadPersonalData.Name = "btn_ReadPersonalData";
            this.btn_ReadPersonalData.Size = new System.Drawing.Size(150, 33);
            this.btn_ReadPersonalData.TabIndex = 5;
            this.btn_ReadPersonalData.UseVisualStyleBackColor = true;
            this.btn_ReadPersonalData.Click += new System.EventHandler(this.btn_ReadPersonalData_Click);
            // 
            // btn_SaveCommonData
            // 
            this.btn_SaveCommonData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveCommonData.BackgroundImage = global::IDJet.Properties.Resources.btn_SaveCommonData;
            this.btn_SaveCommonData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_SaveCommonData.Location = new System.Drawing.Point(781, 10);
            this.btn_SaveCommonData.Name = "btn_SaveCommonData";
            this.btn_SaveCommonData.Size = new System.Drawing.Size(125, 33);
            this.btn_SaveCommonData.TabIndex = 3;
            this.btn_SaveCommonData.UseVisualStyleBackColor = true;
            this.btn_SaveCommonData.Click += new System.EventHandler(this.btn_SaveCommonData_Click);
            // 
            // btn_ReadCommonData
            // 
            this.btn_ReadCommonData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ReadCommonData.BackgroundImage = global::IDJet.Properties.Resources.btn_ReadCommonData;
            this.btn_ReadCommonData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_ReadCommonData.Location = new System.Drawing.Point(614, 10);
            this.btn_ReadCommonData.Name = "btn_ReadCommonData";
            this.btn_ReadCommonData.Size = new System.Drawing.Size(150, 33);
            this.btn_ReadCommonData.TabIndex = 2;
            this.btn_ReadCommonData.UseVisualStyleBackColor = true;
            this.btn_ReadCommonData.Click += new System.EventHandler(this.btn_ReadCommonData_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(992, 686);
            this.Controls.Add(this.splitContainerTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 720);
            this.MinimumSize = new System.Drawing.Size(1000, 720);
            this.Name = "MainForm";
            this.Text = "IDジェット";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainerTitle.Panel1.ResumeLayout(false);
            this.splitContainerTitle.Panel2.ResumeLayout(false);
            this.splitContainerTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnEnv;
        private System.Windows.Forms.Button btnRestAll;
        private System.Windows.Forms.Button btnBackupAll;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.SplitContainer splitContainerTitle;
        private System.Windows.Forms.Button btn_SaveCommonData;
        private System.Windows.Forms.Button btn_ReadCommonData;
        private System.Windows.Forms.Button btn_ImportCSV;
        private System.Windows.Forms.Button btn_SavePersonalData;
        private System.Windows.Forms.Button btn_ReadPersonalData;
        private System.Windows.Forms.Button btn_DesignLoad;
        private System.Windows.Forms.Button btn_DesignClear;
        private System.Windows.Forms.Button btn_SaveDesign;
        private System.Windows.Forms.Panel btnCommon;
        private System.Windows.Forms.Panel btnPrint;
        private System.Windows.Forms.Panel btnDesign;
        private System.Windows.Forms.Panel btnPersonal;
    }
}
