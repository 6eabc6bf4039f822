namespace IDJet
{
    partial class Control_Print
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.individualTableDataGridView = new System.Windows.Forms.DataGridView();
            this.Column_Print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label_Point = new System.Windows.Forms.Label();
            this.label_X = new System.Windows.Forms.Label();
            this.numericUpDown_X = new System.Windows.Forms.NumericUpDown();
            this.label_Y = new System.Windows.Forms.Label();
            this.numericUpDown_Y = new System.Windows.Forms.NumericUpDown();
            this.button_Preview = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.individualDataSet = new IDJet.IndividualDataSet();
            this.individualTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.individualTableDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // individualTableDataGridView
            // 
            this.individualTableDataGridView.Location = new System.Drawing.Point(6, 6);
            this.individualTableDataGridView.Name = "individualTableDataGridView";
            this.individualTableDataGridView.Size = new System.Drawing.Size(600, 618);
            this.individualTableDataGridView.AllowUserToAddRows = false;
            this.individualTableDataGridView.AllowUserToDeleteRows = false;
            this.individualTableDataGridView.MultiSelect = false;
            this.individualTableDataGridView.RowHeadersVisible = false;
            this.individualTableDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column_Print });
            this.individualTableDataGridView.DataSource = this.individualTableBindingSource;
            // 
            // Column_Print
            // 
            this.Column_Print.HeaderText = "印刷";
            this.Column_Print.Name = "Column_Print";
            this.Column_Print.Width = 40;
            // 
            // label_Point
            // 
            this.label_Point.Location = new System.Drawing.Point(620, 10);
            this.label_Point.Name = "label_Point";
            this.label_Point.Size = new System.Drawing.Size(180, 18);
            this.label_Point.Text = "印刷位置の調整";
            // 
            // label_X
            // 
            this.label_X.Location = new System.Drawing.Point(620, 38);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(90, 18);
            this.label_X.Text = "横 X（mm）";
            // 
            // numericUpDown_X
            // 
            this.numericUpDown_X.Location = new System.Drawing.Point(714, 36);
            this.numericUpDown_X.Name = "numericUpDown_X";
            this.numericUpDown_X.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown_X.DecimalPlaces = 1;
            this.numericUpDown_X.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDown_X.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.numericUpDown_X.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label_Y
            // 
            this.label_Y.Location = new System.Drawing.Point(620, 64);
            this.label_Y.Name = "label_Y";
            this.label_Y.Size = new System.Drawing.Size(90, 18);
            this.label_Y.Text = "縦 Y（mm）";
            // 
            // numericUpDown_Y
            // 
            this.numericUpDown_Y.Location = new System.Drawing.Point(714, 62);
            this.numericUpDown_Y.Name = "numericUpDown_Y";
            this.numericUpDown_Y.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown_Y.DecimalPlaces = 1;
            this.numericUpDown_Y.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDown_Y.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.numericUpDown_Y.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // button_Preview
            // 
            this.button_Preview.Location = new System.Drawing.Point(620, 100);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(164, 26);
            this.button_Preview.Text = "印刷プレビュー";
            this.button_Preview.BackgroundImage = global::IDJet.Properties.Resources.btn_PrintPreview;
            this.button_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // individualTableBindingSource
            // 
            this.individualTableBindingSource.DataMember = "IndividualTable";
            this.individualTableBindingSource.DataSource = this.individualDataSet;
            // 
            // Control_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.individualTableDataGridView);
            this.Controls.Add(this.label_Point);
            this.Controls.Add(this.label_X);
            this.Controls.Add(this.numericUpDown_X);
            this.Controls.Add(this.label_Y);
            this.Controls.Add(this.numericUpDown_Y);
            this.Controls.Add(this.button_Preview);
            this.Name = "Control_Print";
            this.Size = new System.Drawing.Size(821, 631);
            this.Load += new System.EventHandler(this.Control_Print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.individualTableDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView individualTableDataGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Print;
        private System.Windows.Forms.Label label_Point;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.NumericUpDown numericUpDown_X;
        private System.Windows.Forms.Label label_Y;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y;
        private System.Windows.Forms.Button button_Preview;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private IDJet.IndividualDataSet individualDataSet;
        private System.Windows.Forms.BindingSource individualTableBindingSource;
    }
}
