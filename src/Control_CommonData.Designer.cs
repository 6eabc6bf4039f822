namespace IDJet
{
    partial class Control_CommonData
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label_BarcodeStyle = new System.Windows.Forms.Label();
            this.comboBox_BarcodeStyle = new System.Windows.Forms.ComboBox();
            this.checkBox_CheckDigit = new System.Windows.Forms.CheckBox();
            this.button_Regist = new System.Windows.Forms.Button();
            this.commonDataSet = new IDJet.CommonDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.commonDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // label_BarcodeStyle
            // 
            this.label_BarcodeStyle.AutoSize = true;
            this.label_BarcodeStyle.Location = new System.Drawing.Point(40, 447);
            this.label_BarcodeStyle.Name = "label_BarcodeStyle";
            this.label_BarcodeStyle.Size = new System.Drawing.Size(97, 12);
            this.label_BarcodeStyle.TabIndex = 14;
            this.label_BarcodeStyle.Text = "バーコードの種類";
            // 
            // comboBox_BarcodeStyle
            // 
            this.comboBox_BarcodeStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BarcodeStyle.Location = new System.Drawing.Point(180, 444);
            this.comboBox_BarcodeStyle.Name = "comboBox_BarcodeStyle";
            this.comboBox_BarcodeStyle.Size = new System.Drawing.Size(160, 20);
            this.comboBox_BarcodeStyle.TabIndex = 15;
            // 
            // checkBox_CheckDigit
            // 
            this.checkBox_CheckDigit.AutoSize = true;
            this.checkBox_CheckDigit.Location = new System.Drawing.Point(180, 474);
            this.checkBox_CheckDigit.Name = "checkBox_CheckDigit";
            this.checkBox_CheckDigit.Size = new System.Drawing.Size(112, 16);
            this.checkBox_CheckDigit.TabIndex = 16;
            this.checkBox_CheckDigit.Text = "チェックデジット";
            this.checkBox_CheckDigit.UseVisualStyleBackColor = true;
            // 
            // button_Regist
            // 
            this.button_Regist.Location = new System.Drawing.Point(660, 514);
            this.button_Regist.Name = "button_Regist";
            this.button_Regist.Size = new System.Drawing.Size(100, 30);
            this.button_Regist.TabIndex = 17;
            this.button_Regist.Text = "登録";
            this.button_Regist.UseVisualStyleBackColor = true;
            this.button_Regist.Click += new System.EventHandler(this.button_Regist_Click);
            // 
            // Control_CommonData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_BarcodeStyle);
            this.Controls.Add(this.comboBox_BarcodeStyle);
            this.Controls.Add(this.checkBox_CheckDigit);
            this.Controls.Add(this.button_Regist);
            this.Name = "Control_CommonData";
            this.Size = new System.Drawing.Size(821, 631);
            this.Load += new System.EventHandler(this.Control_CommonData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.commonDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_BarcodeStyle;
        private System.Windows.Forms.ComboBox comboBox_BarcodeStyle;
        private System.Windows.Forms.CheckBox checkBox_CheckDigit;
        private System.Windows.Forms.Button button_Regist;
        private IDJet.CommonDataSet commonDataSet;
    }
}
