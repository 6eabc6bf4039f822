namespace IDJet
{
    partial class Control_IndividualList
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
            this.components = new System.ComponentModel.Container();
            this.individualTableDataGridView = new System.Windows.Forms.DataGridView();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.individualDataSet = new IDJet.IndividualDataSet();
            this.individualTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.individualTableTableAdapter = new IDJet.IndividualDataSetTableAdapters.IndividualTableTableAdapter();
            this.itemTableTableAdapter = new IDJet.IndividualDataSetTableAdapters.ItemTableTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // individualTableDataGridView
            // 
            this.individualTableDataGridView.AllowUserToAddRows = false;
            this.individualTableDataGridView.AllowUserToDeleteRows = false;
            this.individualTableDataGridView.Location = new System.Drawing.Point(10, 10);
            this.individualTableDataGridView.Name = "individualTableDataGridView";
            this.individualTableDataGridView.ReadOnly = true;
            this.individualTableDataGridView.RowHeadersVisible = false;
            this.individualTableDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.individualTableDataGridView.Size = new System.Drawing.Size(801, 565);
            this.individualTableDataGridView.TabIndex = 0;
            this.individualTableDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.individualTableDataGridView_CellDoubleClick);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(10, 588);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 30);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "新規";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(120, 588);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 30);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "編集";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(230, 588);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 30);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "削除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // individualDataSet
            // 
            this.individualDataSet.DataSetName = "IndividualDataSet";
            // 
            // individualTableBindingSource
            // 
            this.individualTableBindingSource.DataMember = "IndividualTable";
            this.individualTableBindingSource.DataSource = this.individualDataSet;
            // 
            // individualTableTableAdapter
            // 
            this.individualTableTableAdapter.ClearBeforeFill = true;
            // 
            // itemTableTableAdapter
            // 
            this.itemTableTableAdapter.ClearBeforeFill = true;
            // 
            // Control_IndividualList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.individualTableDataGridView);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Name = "Control_IndividualList";
            this.Size = new System.Drawing.Size(821, 631);
            this.Load += new System.EventHandler(this.Control_IndividualList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.individualTableDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView individualTableDataGridView;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private IDJet.IndividualDataSet individualDataSet;
        private System.Windows.Forms.BindingSource individualTableBindingSource;
        private IDJet.IndividualDataSetTableAdapters.IndividualTableTableAdapter individualTableTableAdapter;
        private IDJet.IndividualDataSetTableAdapters.ItemTableTableAdapter itemTableTableAdapter;
    }
}
