namespace IDJet
{
    partial class Control_IndividualData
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
            this.label_ID = new System.Windows.Forms.Label();
            this.textBox_ID = new System.Windows.Forms.TextBox();
            this.checkBox_IDforBarcode = new System.Windows.Forms.CheckBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_NameKana = new System.Windows.Forms.Label();
            this.textBox_NameKana = new System.Windows.Forms.TextBox();
            this.label_NameRoma = new System.Windows.Forms.Label();
            this.textBox_NameRoma = new System.Windows.Forms.TextBox();
            this.label_Group1 = new System.Windows.Forms.Label();
            this.textBox_Group1 = new System.Windows.Forms.TextBox();
            this.label_Group2 = new System.Windows.Forms.Label();
            this.textBox_Group2 = new System.Windows.Forms.TextBox();
            this.label_Barcode = new System.Windows.Forms.Label();
            this.textBox_Barcode = new System.Windows.Forms.TextBox();
            this.label_QRcode = new System.Windows.Forms.Label();
            this.textBox_QRcode = new System.Windows.Forms.TextBox();
            this.label_Date = new System.Windows.Forms.Label();
            this.textBox_Date = new System.Windows.Forms.TextBox();
            this.label_ExDate = new System.Windows.Forms.Label();
            this.textBox_ExDate = new System.Windows.Forms.TextBox();
            this.label_Free1 = new System.Windows.Forms.Label();
            this.textBox_Free1 = new System.Windows.Forms.TextBox();
            this.label_Free2 = new System.Windows.Forms.Label();
            this.textBox_Free2 = new System.Windows.Forms.TextBox();
            this.label_Free3 = new System.Windows.Forms.Label();
            this.textBox_Free3 = new System.Windows.Forms.TextBox();
            this.label_Free4 = new System.Windows.Forms.Label();
            this.textBox_Free4 = new System.Windows.Forms.TextBox();
            this.label_Free5 = new System.Windows.Forms.Label();
            this.textBox_Free5 = new System.Windows.Forms.TextBox();
            this.label_Free6 = new System.Windows.Forms.Label();
            this.textBox_Free6 = new System.Windows.Forms.TextBox();
            this.label_Free7 = new System.Windows.Forms.Label();
            this.textBox_Free7 = new System.Windows.Forms.TextBox();
            this.label_Picture1 = new System.Windows.Forms.Label();
            this.textBox_Picture1 = new System.Windows.Forms.TextBox();
            this.btnPicture1 = new System.Windows.Forms.Button();
            this.label_Picture2 = new System.Windows.Forms.Label();
            this.textBox_Picture2 = new System.Windows.Forms.TextBox();
            this.btnPicture2 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnEntry = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label_ID
            // 
            this.label_ID.AutoSize = true;
            this.label_ID.Location = new System.Drawing.Point(20, 23);
            this.label_ID.Name = "label_ID";
            this.label_ID.Text = "ID";
            // 
            // textBox_ID
            // 
            this.textBox_ID.Location = new System.Drawing.Point(150, 20);
            this.textBox_ID.Name = "textBox_ID";
            this.textBox_ID.Size = new System.Drawing.Size(230, 19);
            this.textBox_ID.TabIndex = 0;
            // 
            // checkBox_IDforBarcode
            // 
            this.checkBox_IDforBarcode.AutoSize = true;
            this.checkBox_IDforBarcode.Location = new System.Drawing.Point(150, 52);
            this.checkBox_IDforBarcode.Name = "checkBox_IDforBarcode";
            this.checkBox_IDforBarcode.TabIndex = 1;
            this.checkBox_IDforBarcode.Text = "IDをバーコード化";
            this.checkBox_IDforBarcode.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(20, 83);
            this.label_Name.Name = "label_Name";
            this.label_Name.Text = "氏名";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(150, 80);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(230, 19);
            this.textBox_Name.TabIndex = 2;
            // 
            // label_NameKana
            // 
            this.label_NameKana.AutoSize = true;
            this.label_NameKana.Location = new System.Drawing.Point(20, 113);
            this.label_NameKana.Name = "label_NameKana";
            this.label_NameKana.Text = "氏名（かな）";
            // 
            // textBox_NameKana
            // 
            this.textBox_NameKana.Location = new System.Drawing.Point(150, 110);
            this.textBox_NameKana.Name = "textBox_NameKana";
            this.textBox_NameKana.Size = new System.Drawing.Size(230, 19);
            this.textBox_NameKana.TabIndex = 3;
            // 
            // label_NameRoma
            // 
            this.label_NameRoma.AutoSize = true;
            this.label_NameRoma.Location = new System.Drawing.Point(20, 143);
            this.label_NameRoma.Name = "label_NameRoma";
            this.label_NameRoma.Text = "氏名（ローマ字）";
            // 
            // textBox_NameRoma
            // 
            this.textBox_NameRoma.Location = new System.Drawing.Point(150, 140);
            this.textBox_NameRoma.Name = "textBox_NameRoma";
            this.textBox_NameRoma.Size = new System.Drawing.Size(230, 19);
            this.textBox_NameRoma.TabIndex = 4;
            // 
            // label_Group1
            // 
            this.label_Group1.AutoSize = true;
            this.label_Group1.Location = new System.Drawing.Point(20, 173);
            this.label_Group1.Name = "label_Group1";
            this.label_Group1.Text = "所属１";
            // 
            // textBox_Group1
            // 
            this.textBox_Group1.Location = new System.Drawing.Point(150, 170);
            this.textBox_Group1.Name = "textBox_Group1";
            this.textBox_Group1.Size = new System.Drawing.Size(230, 19);
            this.textBox_Group1.TabIndex = 5;
            // 
            // label_Group2
            // 
            this.label_Group2.AutoSize = true;
            this.label_Group2.Location = new System.Drawing.Point(20, 203);
            this.label_Group2.Name = "label_Group2";
            this.label_Group2.Text = "所属２";
            // 
            // textBox_Group2
            // 
            this.textBox_Group2.Location = new System.Drawing.Point(150, 200);
            this.textBox_Group2.Name = "textBox_Group2";
            this.textBox_Group2.Size = new System.Drawing.Size(230, 19);
            this.textBox_Group2.TabIndex = 6;
            // 
            // label_Barcode
            // 
            this.label_Barcode.AutoSize = true;
            this.label_Barcode.Location = new System.Drawing.Point(20, 233);
            this.label_Barcode.Name = "label_Barcode";
            this.label_Barcode.Text = "バーコード";
            // 
            // textBox_Barcode
            // 
            this.textBox_Barcode.Location = new System.Drawing.Point(150, 230);
            this.textBox_Barcode.Name = "textBox_Barcode";
            this.textBox_Barcode.Size = new System.Drawing.Size(230, 19);
            this.textBox_Barcode.TabIndex = 7;
            // 
            // label_QRcode
            // 
            this.label_QRcode.AutoSize = true;
            this.label_QRcode.Location = new System.Drawing.Point(20, 263);
            this.label_QRcode.Name = "label_QRcode";
            this.label_QRcode.Text = "QRコード";
            // 
            // textBox_QRcode
            // 
            this.textBox_QRcode.Location = new System.Drawing.Point(150, 260);
            this.textBox_QRcode.Name = "textBox_QRcode";
            this.textBox_QRcode.Size = new System.Drawing.Size(230, 19);
            this.textBox_QRcode.TabIndex = 8;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new System.Drawing.Point(20, 293);
            this.label_Date.Name = "label_Date";
            this.label_Date.Text = "発行日";
            // 
            // textBox_Date
            // 
            this.textBox_Date.Location = new System.Drawing.Point(150, 290);
            this.textBox_Date.Name = "textBox_Date";
            this.textBox_Date.Size = new System.Drawing.Size(230, 19);
            this.textBox_Date.TabIndex = 9;
            // 
            // label_ExDate
            // 
            this.label_ExDate.AutoSize = true;
            this.label_ExDate.Location = new System.Drawing.Point(20, 323);
            this.label_ExDate.Name = "label_ExDate";
            this.label_ExDate.Text = "有効期限";
            // 
            // textBox_ExDate
            // 
            this.textBox_ExDate.Location = new System.Drawing.Point(150, 320);
            this.textBox_ExDate.Name = "textBox_ExDate";
            this.textBox_ExDate.Size = new System.Drawing.Size(230, 19);
            this.textBox_ExDate.TabIndex = 10;
            // 
            // label_Free1
            // 
            this.label_Free1.AutoSize = true;
            this.label_Free1.Location = new System.Drawing.Point(420, 23);
            this.label_Free1.Name = "label_Free1";
            this.label_Free1.Text = "フリー項目１";
            // 
            // textBox_Free1
            // 
            this.textBox_Free1.Location = new System.Drawing.Point(550, 20);
            this.textBox_Free1.Name = "textBox_Free1";
            this.textBox_Free1.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free1.TabIndex = 11;
            // 
            // label_Free2
            // 
            this.label_Free2.AutoSize = true;
            this.label_Free2.Location = new System.Drawing.Point(420, 53);
            this.label_Free2.Name = "label_Free2";
            this.label_Free2.Text = "フリー項目２";
            // 
            // textBox_Free2
            // 
            this.textBox_Free2.Location = new System.Drawing.Point(550, 50);
            this.textBox_Free2.Name = "textBox_Free2";
            this.textBox_Free2.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free2.TabIndex = 12;
            // 
            // label_Free3
            // 
            this.label_Free3.AutoSize = true;
            this.label_Free3.Location = new System.Drawing.Point(420, 83);
            this.label_Free3.Name = "label_Free3";
            this.label_Free3.Text = "フリー項目３";
            // 
            // textBox_Free3
            // 
            this.textBox_Free3.Location = new System.Drawing.Point(550, 80);
            this.textBox_Free3.Name = "textBox_Free3";
            this.textBox_Free3.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free3.TabIndex = 13;
            // 
            // label_Free4
            // 
            this.label_Free4.AutoSize = true;
            this.label_Free4.Location = new System.Drawing.Point(420, 113);
            this.label_Free4.Name = "label_Free4";
            this.label_Free4.Text = "フリー項目４";
            // 
            // textBox_Free4
            // 
            this.textBox_Free4.Location = new System.Drawing.Point(550, 110);
            this.textBox_Free4.Name = "textBox_Free4";
            this.textBox_Free4.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free4.TabIndex = 14;
            // 
            // label_Free5
            // 
            this.label_Free5.AutoSize = true;
            this.label_Free5.Location = new System.Drawing.Point(420, 143);
            this.label_Free5.Name = "label_Free5";
            this.label_Free5.Text = "フリー項目５";
            // 
            // textBox_Free5
            // 
            this.textBox_Free5.Location = new System.Drawing.Point(550, 140);
            this.textBox_Free5.Name = "textBox_Free5";
            this.textBox_Free5.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free5.TabIndex = 15;
            // 
            // label_Free6
            // 
            this.label_Free6.AutoSize = true;
            this.label_Free6.Location = new System.Drawing.Point(420, 173);
            this.label_Free6.Name = "label_Free6";
            this.label_Free6.Text = "フリー項目６";
            // 
            // textBox_Free6
            // 
            this.textBox_Free6.Location = new System.Drawing.Point(550, 170);
            this.textBox_Free6.Name = "textBox_Free6";
            this.textBox_Free6.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free6.TabIndex = 16;
            // 
            // label_Free7
            // 
            this.label_Free7.AutoSize = true;
            this.label_Free7.Location = new System.Drawing.Point(420, 203);
            this.label_Free7.Name = "label_Free7";
            this.label_Free7.Text = "フリー項目７";
            // 
            // textBox_Free7
            // 
            this.textBox_Free7.Location = new System.Drawing.Point(550, 200);
            this.textBox_Free7.Name = "textBox_Free7";
            this.textBox_Free7.Size = new System.Drawing.Size(230, 19);
            this.textBox_Free7.TabIndex = 17;
            // 
            // label_Picture1
            // 
            this.label_Picture1.AutoSize = true;
            this.label_Picture1.Location = new System.Drawing.Point(420, 233);
            this.label_Picture1.Name = "label_Picture1";
            this.label_Picture1.Text = "個人画像１";
            // 
            // textBox_Picture1
            // 
            this.textBox_Picture1.Location = new System.Drawing.Point(550, 230);
            this.textBox_Picture1.Name = "textBox_Picture1";
            this.textBox_Picture1.Size = new System.Drawing.Size(170, 19);
            this.textBox_Picture1.TabIndex = 18;
            this.textBox_Picture1.TextChanged += new System.EventHandler(this.textBox_Picture_TextChanged);
            // 
            // btnPicture1
            // 
            this.btnPicture1.Location = new System.Drawing.Point(726, 228);
            this.btnPicture1.Name = "btnPicture1";
            this.btnPicture1.Size = new System.Drawing.Size(54, 23);
            this.btnPicture1.TabIndex = 19;
            this.btnPicture1.Text = "参照";
            this.btnPicture1.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // label_Picture2
            // 
            this.label_Picture2.AutoSize = true;
            this.label_Picture2.Location = new System.Drawing.Point(420, 263);
            this.label_Picture2.Name = "label_Picture2";
            this.label_Picture2.Text = "個人画像２";
            // 
            // textBox_Picture2
            // 
            this.textBox_Picture2.Location = new System.Drawing.Point(550, 260);
            this.textBox_Picture2.Name = "textBox_Picture2";
            this.textBox_Picture2.Size = new System.Drawing.Size(170, 19);
            this.textBox_Picture2.TabIndex = 20;
            this.textBox_Picture2.TextChanged += new System.EventHandler(this.textBox_Picture_TextChanged);
            // 
            // btnPicture2
            // 
            this.btnPicture2.Location = new System.Drawing.Point(726, 258);
            this.btnPicture2.Name = "btnPicture2";
            this.btnPicture2.Size = new System.Drawing.Size(54, 23);
            this.btnPicture2.TabIndex = 21;
            this.btnPicture2.Text = "参照";
            this.btnPicture2.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::IDJet.Properties.Resources.personImage;
            this.pictureBox1.Location = new System.Drawing.Point(550, 290);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 140);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = global::IDJet.Properties.Resources.personImage;
            this.pictureBox2.Location = new System.Drawing.Point(670, 290);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(110, 140);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 23;
            this.pictureBox2.TabStop = false;
            // 
            // btnEntry
            // 
            this.btnEntry.Location = new System.Drawing.Point(550, 580);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(110, 30);
            this.btnEntry.TabIndex = 24;
            this.btnEntry.Text = "登録";
            this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(670, 580);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(110, 30);
            this.btnBack.TabIndex = 25;
            this.btnBack.Text = "戻る";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // Control_IndividualData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_ID);
            this.Controls.Add(this.textBox_ID);
            this.Controls.Add(this.checkBox_IDforBarcode);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_NameKana);
            this.Controls.Add(this.textBox_NameKana);
            this.Controls.Add(this.label_NameRoma);
            this.Controls.Add(this.textBox_NameRoma);
            this.Controls.Add(this.label_Group1);
            this.Controls.Add(this.textBox_Group1);
            this.Controls.Add(this.label_Group2);
            this.Controls.Add(this.textBox_Group2);
            this.Controls.Add(this.label_Barcode);
            this.Controls.Add(this.textBox_Barcode);
            this.Controls.Add(this.label_QRcode);
            this.Controls.Add(this.textBox_QRcode);
            this.Controls.Add(this.label_Date);
            this.Controls.Add(this.textBox_Date);
            this.Controls.Add(this.label_ExDate);
            this.Controls.Add(this.textBox_ExDate);
            this.Controls.Add(this.label_Free1);
            this.Controls.Add(this.textBox_Free1);
            this.Controls.Add(this.label_Free2);
            this.Controls.Add(this.textBox_Free2);
            this.Controls.Add(this.label_Free3);
            this.Controls.Add(this.textBox_Free3);
            this.Controls.Add(this.label_Free4);
            this.Controls.Add(this.textBox_Free4);
            this.Controls.Add(this.label_Free5);
            this.Controls.Add(this.textBox_Free5);
            this.Controls.Add(this.label_Free6);
            this.Controls.Add(this.textBox_Free6);
            this.Controls.Add(this.label_Free7);
            this.Controls.Add(this.textBox_Free7);
            this.Controls.Add(this.label_Picture1);
            this.Controls.Add(this.textBox_Picture1);
            this.Controls.Add(this.btnPicture1);
            this.Controls.Add(this.label_Picture2);
            this.Controls.Add(this.textBox_Picture2);
            this.Controls.Add(this.btnPicture2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btnEntry);
            this.Controls.Add(this.btnBack);
            this.Name = "Control_IndividualData";
            this.Size = new System.Drawing.Size(821, 631);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.TextBox textBox_ID;
        private System.Windows.Forms.CheckBox checkBox_IDforBarcode;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_NameKana;
        private System.Windows.Forms.TextBox textBox_NameKana;
        private System.Windows.Forms.Label label_NameRoma;
        private System.Windows.Forms.TextBox textBox_NameRoma;
        private System.Windows.Forms.Label label_Group1;
        private System.Windows.Forms.TextBox textBox_Group1;
        private System.Windows.Forms.Label label_Group2;
        private System.Windows.Forms.TextBox textBox_Group2;
        private System.Windows.Forms.Label label_Barcode;
        private System.Windows.Forms.TextBox textBox_Barcode;
        private System.Windows.Forms.Label label_QRcode;
        private System.Windows.Forms.TextBox textBox_QRcode;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.TextBox textBox_Date;
        private System.Windows.Forms.Label label_ExDate;
        private System.Windows.Forms.TextBox textBox_ExDate;
        private System.Windows.Forms.Label label_Free1;
        private System.Windows.Forms.TextBox textBox_Free1;
        private System.Windows.Forms.Label label_Free2;
        private System.Windows.Forms.TextBox textBox_Free2;
        private System.Windows.Forms.Label label_Free3;
        private System.Windows.Forms.TextBox textBox_Free3;
        private System.Windows.Forms.Label label_Free4;
        private System.Windows.Forms.TextBox textBox_Free4;
        private System.Windows.Forms.Label label_Free5;
        private System.Windows.Forms.TextBox textBox_Free5;
        private System.Windows.Forms.Label label_Free6;
        private System.Windows.Forms.TextBox textBox_Free6;
        private System.Windows.Forms.Label label_Free7;
        private System.Windows.Forms.TextBox textBox_Free7;
        private System.Windows.Forms.Label label_Picture1;
        private System.Windows.Forms.TextBox textBox_Picture1;
        private System.Windows.Forms.Button btnPicture1;
        private System.Windows.Forms.Label label_Picture2;
        private System.Windows.Forms.TextBox textBox_Picture2;
        private System.Windows.Forms.Button btnPicture2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnEntry;
        private System.Windows.Forms.Button btnBack;
    }
}
