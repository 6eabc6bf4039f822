namespace IDJet
{
    partial class Control_Design
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_Top = new System.Windows.Forms.Button();
            this.button_Prev = new System.Windows.Forms.Button();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_End = new System.Windows.Forms.Button();
            this.individualTableDataGridView = new System.Windows.Forms.DataGridView();
            this.button_Text = new System.Windows.Forms.Button();
            this.button_Line = new System.Windows.Forms.Button();
            this.button_Rect = new System.Windows.Forms.Button();
            this.button_Ellipse = new System.Windows.Forms.Button();
            this.button_Fan = new System.Windows.Forms.Button();
            this.button_Image = new System.Windows.Forms.Button();
            this.button_Expand = new System.Windows.Forms.Button();
            this.comboBox_FontName = new System.Windows.Forms.ComboBox();
            this.comboBox_FontSize = new System.Windows.Forms.ComboBox();
            this.checkBox_Bold = new System.Windows.Forms.CheckBox();
            this.checkBox_Italic = new System.Windows.Forms.CheckBox();
            this.checkBox_UnderLine = new System.Windows.Forms.CheckBox();
            this.checkBox_Shadow = new System.Windows.Forms.CheckBox();
            this.radioButton_Left = new System.Windows.Forms.RadioButton();
            this.radioButton_Center = new System.Windows.Forms.RadioButton();
            this.radioButton_Right = new System.Windows.Forms.RadioButton();
            this.radioButton_Justify = new System.Windows.Forms.RadioButton();
            this.button_FontColor = new System.Windows.Forms.Button();
            this.button_Narrow = new System.Windows.Forms.Button();
            this.button_Wide = new System.Windows.Forms.Button();
            this.button_LineColor = new System.Windows.Forms.Button();
            this.button_FillColor = new System.Windows.Forms.Button();
            this.combo_LineWidth = new System.Windows.Forms.ComboBox();
            this.button_BackGround = new System.Windows.Forms.Button();
            this.button_BackColor = new System.Windows.Forms.Button();
            this.button_Landscape = new System.Windows.Forms.Button();
            this.button_Portrait = new System.Windows.Forms.Button();
            this.button_Preview = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBox_C01 = new System.Windows.Forms.CheckBox();
            this.checkBox_C02 = new System.Windows.Forms.CheckBox();
            this.checkBox_C03 = new System.Windows.Forms.CheckBox();
            this.checkBox_C04 = new System.Windows.Forms.CheckBox();
            this.checkBox_C05 = new System.Windows.Forms.CheckBox();
            this.checkBox_C06 = new System.Windows.Forms.CheckBox();
            this.checkBox_C07 = new System.Windows.Forms.CheckBox();
            this.checkBox_C08 = new System.Windows.Forms.CheckBox();
            this.checkBox_C09 = new System.Windows.Forms.CheckBox();
            this.checkBox_C10 = new System.Windows.Forms.CheckBox();
            this.checkBox_C11 = new System.Windows.Forms.CheckBox();
            this.checkBox_C12 = new System.Windows.Forms.CheckBox();
            this.checkBox_C13 = new System.Windows.Forms.CheckBox();
            this.checkBox_C14 = new System.Windows.Forms.CheckBox();
            this.checkBox_P01 = new System.Windows.Forms.CheckBox();
            this.checkBox_P02 = new System.Windows.Forms.CheckBox();
            this.checkBox_P03 = new System.Windows.Forms.CheckBox();
            this.checkBox_P04 = new System.Windows.Forms.CheckBox();
            this.checkBox_P05 = new System.Windows.Forms.CheckBox();
            this.checkBox_P06 = new System.Windows.Forms.CheckBox();
            this.checkBox_P07 = new System.Windows.Forms.CheckBox();
            this.checkBox_P08 = new System.Windows.Forms.CheckBox();
            this.checkBox_P09 = new System.Windows.Forms.CheckBox();
            this.checkBox_P10 = new System.Windows.Forms.CheckBox();
            this.checkBox_P11 = new System.Windows.Forms.CheckBox();
            this.checkBox_P12 = new System.Windows.Forms.CheckBox();
            this.checkBox_P13 = new System.Windows.Forms.CheckBox();
            this.checkBox_P14 = new System.Windows.Forms.CheckBox();
            this.checkBox_P15 = new System.Windows.Forms.CheckBox();
            this.checkBox_P16 = new System.Windows.Forms.CheckBox();
            this.checkBox_P17 = new System.Windows.Forms.CheckBox();
            this.checkBox_P18 = new System.Windows.Forms.CheckBox();
            this.checkBox_P19 = new System.Windows.Forms.CheckBox();
            this.ObjectListView = new System.Windows.Forms.ListView();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.individualDataSet = new IDJet.IndividualDataSet();
            this.individualTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 330);
            this.pictureBox1.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            // 
            // button_Top
            // 
            this.button_Top.Location = new System.Drawing.Point(6, 342);
            this.button_Top.Name = "button_Top";
            this.button_Top.Size = new System.Drawing.Size(56, 26);
            this.button_Top.Text = "先頭";
            this.button_Top.BackgroundImage = global::IDJet.Properties.Resources.btn_toHead;
            this.button_Top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Top.UseVisualStyleBackColor = true;
            this.button_Top.Click += new System.EventHandler(this.button_Top_Click);
            // 
            // button_Prev
            // 
            this.button_Prev.Location = new System.Drawing.Point(66, 342);
            this.button_Prev.Name = "button_Prev";
            this.button_Prev.Size = new System.Drawing.Size(56, 26);
            this.button_Prev.Text = "前";
            this.button_Prev.BackgroundImage = global::IDJet.Properties.Resources.btn_toBefore;
            this.button_Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Prev.UseVisualStyleBackColor = true;
            this.button_Prev.Click += new System.EventHandler(this.button_Prev_Click);
            // 
            // button_Next
            // 
            this.button_Next.Location = new System.Drawing.Point(126, 342);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(56, 26);
            this.button_Next.Text = "次";
            this.button_Next.BackgroundImage = global::IDJet.Properties.Resources.btn_toNext;
            this.button_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_End
            // 
            this.button_End.Location = new System.Drawing.Point(186, 342);
            this.button_End.Name = "button_End";
            this.button_End.Size = new System.Drawing.Size(56, 26);
            this.button_End.Text = "最後";
            this.button_End.BackgroundImage = global::IDJet.Properties.Resources.btn_toLast;
            this.button_End.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_End.UseVisualStyleBackColor = true;
            this.button_End.Click += new System.EventHandler(this.button_End_Click);
            // 
            // individualTableDataGridView
            // 
            this.individualTableDataGridView.Location = new System.Drawing.Point(6, 374);
            this.individualTableDataGridView.Name = "individualTableDataGridView";
            this.individualTableDataGridView.Size = new System.Drawing.Size(500, 250);
            this.individualTableDataGridView.AllowUserToAddRows = false;
            this.individualTableDataGridView.AllowUserToDeleteRows = false;
            this.individualTableDataGridView.ReadOnly = true;
            this.individualTableDataGridView.MultiSelect = false;
            this.individualTableDataGridView.RowHeadersVisible = false;
            this.individualTableDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.individualTableDataGridView.DataSource = this.individualTableBindingSource;
            this.individualTableDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.individualTableDataGridView_CellClick);
            this.individualTableDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.individualTableDataGridView_DataBindingComplete);
            // 
            // button_Text
            // 
            this.button_Text.Location = new System.Drawing.Point(514, 6);
            this.button_Text.Name = "button_Text";
            this.button_Text.Size = new System.Drawing.Size(72, 27);
            this.button_Text.Text = "文字";
            this.button_Text.BackgroundImage = global::IDJet.Properties.Resources.btn_toolText;
            this.button_Text.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Text.UseVisualStyleBackColor = true;
            this.button_Text.Click += new System.EventHandler(this.button_Text_Click);
            // 
            // button_Line
            // 
            this.button_Line.Location = new System.Drawing.Point(589, 6);
            this.button_Line.Name = "button_Line";
            this.button_Line.Size = new System.Drawing.Size(72, 27);
            this.button_Line.Text = "直線";
            this.button_Line.BackgroundImage = global::IDJet.Properties.Resources.btn_toolLine;
            this.button_Line.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Line.UseVisualStyleBackColor = true;
            this.button_Line.Click += new System.EventHandler(this.button_Line_Click);
            // 
            // button_Rect
            // 
            this.button_Rect.Location = new System.Drawing.Point(664, 6);
            this.button_Rect.Name = "button_Rect";
            this.button_Rect.Size = new System.Drawing.Size(72, 27);
            this.button_Rect.Text = "四角";
            this.button_Rect.BackgroundImage = global::IDJet.Properties.Resources.btn_toolRect;
            this.button_Rect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Rect.UseVisualStyleBackColor = true;
            this.button_Rect.Click += new System.EventHandler(this.button_Rect_Click);
            // 
            // button_Ellipse
            // 
            this.button_Ellipse.Location = new System.Drawing.Point(739, 6);
            this.button_Ellipse.Name = "button_Ellipse";
            this.button_Ellipse.Size = new System.Drawing.Size(72, 27);
            this.button_Ellipse.Text = "円";
            this.button_Ellipse.BackgroundImage = global::IDJet.Properties.Resources.btn_toolCircle;
            this.button_Ellipse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Ellipse.UseVisualStyleBackColor = true;
            this.button_Ellipse.Click += new System.EventHandler(this.button_Ellipse_Click);
            // 
            // button_Fan
            // 
            this.button_Fan.Location = new System.Drawing.Point(514, 36);
            this.button_Fan.Name = "button_Fan";
            this.button_Fan.Size = new System.Drawing.Size(72, 27);
            this.button_Fan.Text = "扇形";
            this.button_Fan.BackgroundImage = global::IDJet.Properties.Resources.btn_toolPie;
            this.button_Fan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Fan.UseVisualStyleBackColor = true;
            this.button_Fan.Click += new System.EventHandler(this.button_Fan_Click);
            // 
            // button_Image
            // 
            this.button_Image.Location = new System.Drawing.Point(589, 36);
            this.button_Image.Name = "button_Image";
            this.button_Image.Size = new System.Drawing.Size(72, 27);
            this.button_Image.Text = "画像";
            this.button_Image.BackgroundImage = global::IDJet.Properties.Resources.btn_toolImage;
            this.button_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Image.UseVisualStyleBackColor = true;
            this.button_Image.Click += new System.EventHandler(this.button_Image_Click);
            // 
            // button_Expand
            // 
            this.button_Expand.Location = new System.Drawing.Point(664, 36);
            this.button_Expand.Name = "button_Expand";
            this.button_Expand.Size = new System.Drawing.Size(72, 27);
            this.button_Expand.Text = "拡大";
            this.button_Expand.BackgroundImage = global::IDJet.Properties.Resources.btn_toolRoupee;
            this.button_Expand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Expand.UseVisualStyleBackColor = true;
            this.button_Expand.Click += new System.EventHandler(this.button_Expand_Click);
            // 
            // comboBox_FontName
            // 
            this.comboBox_FontName.Location = new System.Drawing.Point(514, 70);
            this.comboBox_FontName.Name = "comboBox_FontName";
            this.comboBox_FontName.Size = new System.Drawing.Size(200, 20);
            this.comboBox_FontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FontName.SelectedIndexChanged += new System.EventHandler(this.comboBox_FontName_SelectedIndexChanged);
            // 
            // comboBox_FontSize
            // 
            this.comboBox_FontSize.Location = new System.Drawing.Point(720, 70);
            this.comboBox_FontSize.Name = "comboBox_FontSize";
            this.comboBox_FontSize.Size = new System.Drawing.Size(60, 20);
            this.comboBox_FontSize.SelectedIndexChanged += new System.EventHandler(this.comboBox_FontSize_SelectedIndexChanged);
            this.comboBox_FontSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_FontSize_KeyDown);
            this.comboBox_FontSize.Leave += new System.EventHandler(this.comboBox_FontSize_Leave);
            // 
            // checkBox_Bold
            // 
            this.checkBox_Bold.Location = new System.Drawing.Point(514, 96);
            this.checkBox_Bold.Name = "checkBox_Bold";
            this.checkBox_Bold.Size = new System.Drawing.Size(48, 26);
            this.checkBox_Bold.Text = "太字";
            this.checkBox_Bold.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_Bold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_Bold.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_Bold;
            this.checkBox_Bold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBox_Bold.UseVisualStyleBackColor = true;
            this.checkBox_Bold.CheckedChanged += new System.EventHandler(this.checkBox_Bold_CheckedChanged);
            // 
            // checkBox_Italic
            // 
            this.checkBox_Italic.Location = new System.Drawing.Point(564, 96);
            this.checkBox_Italic.Name = "checkBox_Italic";
            this.checkBox_Italic.Size = new System.Drawing.Size(48, 26);
            this.checkBox_Italic.Text = "斜体";
            this.checkBox_Italic.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_Italic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_Italic.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_Italic;
            this.checkBox_Italic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBox_Italic.UseVisualStyleBackColor = true;
            this.checkBox_Italic.CheckedChanged += new System.EventHandler(this.checkBox_Italic_CheckedChanged);
            // 
            // checkBox_UnderLine
            // 
            this.checkBox_UnderLine.Location = new System.Drawing.Point(614, 96);
            this.checkBox_UnderLine.Name = "checkBox_UnderLine";
            this.checkBox_UnderLine.Size = new System.Drawing.Size(48, 26);
            this.checkBox_UnderLine.Text = "下線";
            this.checkBox_UnderLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_UnderLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_UnderLine.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_Under;
            this.checkBox_UnderLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBox_UnderLine.UseVisualStyleBackColor = true;
            this.checkBox_UnderLine.CheckedChanged += new System.EventHandler(this.checkBox_UnderLine_CheckedChanged);
            // 
            // checkBox_Shadow
            // 
            this.checkBox_Shadow.Location = new System.Drawing.Point(664, 96);
            this.checkBox_Shadow.Name = "checkBox_Shadow";
            this.checkBox_Shadow.Size = new System.Drawing.Size(48, 26);
            this.checkBox_Shadow.Text = "影";
            this.checkBox_Shadow.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_Shadow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_Shadow.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_Shadow;
            this.checkBox_Shadow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBox_Shadow.UseVisualStyleBackColor = true;
            this.checkBox_Shadow.CheckedChanged += new System.EventHandler(this.checkBox_Shadow_CheckedChanged);
            // 
            // radioButton_Left
            // 
            this.radioButton_Left.Location = new System.Drawing.Point(514, 126);
            this.radioButton_Left.Name = "radioButton_Left";
            this.radioButton_Left.Size = new System.Drawing.Size(48, 26);
            this.radioButton_Left.Text = "左";
            this.radioButton_Left.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_Left.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_TxtLeft;
            this.radioButton_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.radioButton_Left.UseVisualStyleBackColor = true;
            this.radioButton_Left.CheckedChanged += new System.EventHandler(this.radioButton_Left_CheckedChanged);
            // 
            // radioButton_Center
            // 
            this.radioButton_Center.Location = new System.Drawing.Point(564, 126);
            this.radioButton_Center.Name = "radioButton_Center";
            this.radioButton_Center.Size = new System.Drawing.Size(48, 26);
            this.radioButton_Center.Text = "中央";
            this.radioButton_Center.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Center.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_Center.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_TextCenter;
            this.radioButton_Center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.radioButton_Center.UseVisualStyleBackColor = true;
            this.radioButton_Center.CheckedChanged += new System.EventHandler(this.radioButton_Center_CheckedChanged);
            // 
            // radioButton_Right
            // 
            this.radioButton_Right.Location = new System.Drawing.Point(614, 126);
            this.radioButton_Right.Name = "radioButton_Right";
            this.radioButton_Right.Size = new System.Drawing.Size(48, 26);
            this.radioButton_Right.Text = "右";
            this.radioButton_Right.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_Right.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_TextRight;
            this.radioButton_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.radioButton_Right.UseVisualStyleBackColor = true;
            this.radioButton_Right.CheckedChanged += new System.EventHandler(this.radioButton_Right_CheckedChanged);
            // 
            // radioButton_Justify
            // 
            this.radioButton_Justify.Location = new System.Drawing.Point(664, 126);
            this.radioButton_Justify.Name = "radioButton_Justify";
            this.radioButton_Justify.Size = new System.Drawing.Size(48, 26);
            this.radioButton_Justify.Text = "均等";
            this.radioButton_Justify.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_Justify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_Justify.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_Kintou;
            this.radioButton_Justify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.radioButton_Justify.UseVisualStyleBackColor = true;
            this.radioButton_Justify.CheckedChanged += new System.EventHandler(this.radioButton_Justify_CheckedChanged);
            // 
            // button_FontColor
            // 
            this.button_FontColor.Location = new System.Drawing.Point(514, 156);
            this.button_FontColor.Name = "button_FontColor";
            this.button_FontColor.Size = new System.Drawing.Size(66, 26);
            this.button_FontColor.Text = "文字色";
            this.button_FontColor.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_TextColor;
            this.button_FontColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FontColor.UseVisualStyleBackColor = true;
            this.button_FontColor.Click += new System.EventHandler(this.button_FontColor_Click);
            // 
            // button_Narrow
            // 
            this.button_Narrow.Location = new System.Drawing.Point(584, 156);
            this.button_Narrow.Name = "button_Narrow";
            this.button_Narrow.Size = new System.Drawing.Size(66, 26);
            this.button_Narrow.Text = "行間－";
            this.button_Narrow.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_LineDawn;
            this.button_Narrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Narrow.UseVisualStyleBackColor = true;
            this.button_Narrow.Click += new System.EventHandler(this.button_Narrow_Click);
            // 
            // button_Wide
            // 
            this.button_Wide.Location = new System.Drawing.Point(654, 156);
            this.button_Wide.Name = "button_Wide";
            this.button_Wide.Size = new System.Drawing.Size(66, 26);
            this.button_Wide.Text = "行間＋";
            this.button_Wide.BackgroundImage = global::IDJet.Properties.Resources.txtbtn_LineUp;
            this.button_Wide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Wide.UseVisualStyleBackColor = true;
            this.button_Wide.Click += new System.EventHandler(this.button_Wide_Click);
            // 
            // button_LineColor
            // 
            this.button_LineColor.Location = new System.Drawing.Point(514, 188);
            this.button_LineColor.Name = "button_LineColor";
            this.button_LineColor.Size = new System.Drawing.Size(76, 26);
            this.button_LineColor.Text = "線の色";
            this.button_LineColor.BackgroundImage = global::IDJet.Properties.Resources.btn_LineColor;
            this.button_LineColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_LineColor.UseVisualStyleBackColor = true;
            this.button_LineColor.Click += new System.EventHandler(this.button_LineColor_Click);
            // 
            // button_FillColor
            // 
            this.button_FillColor.Location = new System.Drawing.Point(594, 188);
            this.button_FillColor.Name = "button_FillColor";
            this.button_FillColor.Size = new System.Drawing.Size(76, 26);
            this.button_FillColor.Text = "塗りつぶし";
            this.button_FillColor.BackgroundImage = global::IDJet.Properties.Resources.btn_FillColor;
            this.button_FillColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FillColor.UseVisualStyleBackColor = true;
            this.button_FillColor.Click += new System.EventHandler(this.button_FillColor_Click);
            // 
            // combo_LineWidth
            // 
            this.combo_LineWidth.Location = new System.Drawing.Point(674, 190);
            this.combo_LineWidth.Name = "combo_LineWidth";
            this.combo_LineWidth.Size = new System.Drawing.Size(90, 20);
            this.combo_LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_LineWidth.SelectedIndexChanged += new System.EventHandler(this.combo_LineWidth_SelectedIndexChanged);
            // 
            // button_BackGround
            // 
            this.button_BackGround.Location = new System.Drawing.Point(514, 220);
            this.button_BackGround.Name = "button_BackGround";
            this.button_BackGround.Size = new System.Drawing.Size(72, 26);
            this.button_BackGround.Text = "背景画像";
            this.button_BackGround.BackgroundImage = global::IDJet.Properties.Resources.btn_BackImage;
            this.button_BackGround.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_BackGround.UseVisualStyleBackColor = true;
            this.button_BackGround.Click += new System.EventHandler(this.button_BackGround_Click);
            // 
            // button_BackColor
            // 
            this.button_BackColor.Location = new System.Drawing.Point(589, 220);
            this.button_BackColor.Name = "button_BackColor";
            this.button_BackColor.Size = new System.Drawing.Size(72, 26);
            this.button_BackColor.Text = "背景色";
            this.button_BackColor.BackgroundImage = global::IDJet.Properties.Resources.btn_BackColor;
            this.button_BackColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_BackColor.UseVisualStyleBackColor = true;
            this.button_BackColor.Click += new System.EventHandler(this.button_BackColor_Click);
            // 
            // button_Landscape
            // 
            this.button_Landscape.Location = new System.Drawing.Point(664, 220);
            this.button_Landscape.Name = "button_Landscape";
            this.button_Landscape.Size = new System.Drawing.Size(72, 26);
            this.button_Landscape.Text = "横型";
            this.button_Landscape.BackgroundImage = global::IDJet.Properties.Resources.btn_HorizontalCard;
            this.button_Landscape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Landscape.UseVisualStyleBackColor = true;
            this.button_Landscape.Click += new System.EventHandler(this.button_Landscape_Click);
            // 
            // button_Portrait
            // 
            this.button_Portrait.Location = new System.Drawing.Point(739, 220);
            this.button_Portrait.Name = "button_Portrait";
            this.button_Portrait.Size = new System.Drawing.Size(72, 26);
            this.button_Portrait.Text = "縦型";
            this.button_Portrait.BackgroundImage = global::IDJet.Properties.Resources.btn_VerticalCard;
            this.button_Portrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Portrait.UseVisualStyleBackColor = true;
            this.button_Portrait.Click += new System.EventHandler(this.button_Portrait_Click);
            // 
            // button_Preview
            // 
            this.button_Preview.Location = new System.Drawing.Point(514, 250);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(150, 26);
            this.button_Preview.Text = "印刷プレビュー";
            this.button_Preview.BackgroundImage = global::IDJet.Properties.Resources.btn_PrintPreview;
            this.button_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(514, 282);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(300, 342);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "共通項目";
            this.tabPage1.AutoScroll = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "個人項目";
            this.tabPage2.AutoScroll = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "オブジェクト";
            // 
            // checkBox_C01
            // 
            this.checkBox_C01.Location = new System.Drawing.Point(8, 6);
            this.checkBox_C01.Name = "checkBox_C01";
            this.checkBox_C01.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C01.Text = "カードタイトル";
            this.checkBox_C01.CheckedChanged += new System.EventHandler(this.checkBox_C01_CheckedChanged);
            // 
            // checkBox_C02
            // 
            this.checkBox_C02.Location = new System.Drawing.Point(8, 36);
            this.checkBox_C02.Name = "checkBox_C02";
            this.checkBox_C02.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C02.Text = "組織名";
            this.checkBox_C02.CheckedChanged += new System.EventHandler(this.checkBox_C02_CheckedChanged);
            // 
            // checkBox_C03
            // 
            this.checkBox_C03.Location = new System.Drawing.Point(8, 66);
            this.checkBox_C03.Name = "checkBox_C03";
            this.checkBox_C03.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C03.Text = "郵便番号";
            this.checkBox_C03.CheckedChanged += new System.EventHandler(this.checkBox_C03_CheckedChanged);
            // 
            // checkBox_C04
            // 
            this.checkBox_C04.Location = new System.Drawing.Point(8, 96);
            this.checkBox_C04.Name = "checkBox_C04";
            this.checkBox_C04.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C04.Text = "住所";
            this.checkBox_C04.CheckedChanged += new System.EventHandler(this.checkBox_C04_CheckedChanged);
            // 
            // checkBox_C05
            // 
            this.checkBox_C05.Location = new System.Drawing.Point(8, 126);
            this.checkBox_C05.Name = "checkBox_C05";
            this.checkBox_C05.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C05.Text = "TEL";
            this.checkBox_C05.CheckedChanged += new System.EventHandler(this.checkBox_C05_CheckedChanged);
            // 
            // checkBox_C06
            // 
            this.checkBox_C06.Location = new System.Drawing.Point(8, 156);
            this.checkBox_C06.Name = "checkBox_C06";
            this.checkBox_C06.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C06.Text = "FAX";
            this.checkBox_C06.CheckedChanged += new System.EventHandler(this.checkBox_C06_CheckedChanged);
            // 
            // checkBox_C07
            // 
            this.checkBox_C07.Location = new System.Drawing.Point(8, 186);
            this.checkBox_C07.Name = "checkBox_C07";
            this.checkBox_C07.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C07.Text = "URL";
            this.checkBox_C07.CheckedChanged += new System.EventHandler(this.checkBox_C07_CheckedChanged);
            // 
            // checkBox_C08
            // 
            this.checkBox_C08.Location = new System.Drawing.Point(8, 216);
            this.checkBox_C08.Name = "checkBox_C08";
            this.checkBox_C08.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C08.Text = "フリー項目１";
            this.checkBox_C08.CheckedChanged += new System.EventHandler(this.checkBox_C08_CheckedChanged);
            // 
            // checkBox_C09
            // 
            this.checkBox_C09.Location = new System.Drawing.Point(8, 246);
            this.checkBox_C09.Name = "checkBox_C09";
            this.checkBox_C09.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C09.Text = "フリー項目２";
            this.checkBox_C09.CheckedChanged += new System.EventHandler(this.checkBox_C09_CheckedChanged);
            // 
            // checkBox_C10
            // 
            this.checkBox_C10.Location = new System.Drawing.Point(8, 276);
            this.checkBox_C10.Name = "checkBox_C10";
            this.checkBox_C10.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C10.Text = "フリー項目３";
            this.checkBox_C10.CheckedChanged += new System.EventHandler(this.checkBox_C10_CheckedChanged);
            // 
            // checkBox_C11
            // 
            this.checkBox_C11.Location = new System.Drawing.Point(148, 6);
            this.checkBox_C11.Name = "checkBox_C11";
            this.checkBox_C11.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C11.Text = "フリー項目４";
            this.checkBox_C11.CheckedChanged += new System.EventHandler(this.checkBox_C11_CheckedChanged);
            // 
            // checkBox_C12
            // 
            this.checkBox_C12.Location = new System.Drawing.Point(148, 36);
            this.checkBox_C12.Name = "checkBox_C12";
            this.checkBox_C12.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C12.Text = "フリー項目５";
            this.checkBox_C12.CheckedChanged += new System.EventHandler(this.checkBox_C12_CheckedChanged);
            // 
            // checkBox_C13
            // 
            this.checkBox_C13.Location = new System.Drawing.Point(148, 66);
            this.checkBox_C13.Name = "checkBox_C13";
            this.checkBox_C13.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C13.Text = "フリー項目６";
            this.checkBox_C13.CheckedChanged += new System.EventHandler(this.checkBox_C13_CheckedChanged);
            // 
            // checkBox_C14
            // 
            this.checkBox_C14.Location = new System.Drawing.Point(148, 96);
            this.checkBox_C14.Name = "checkBox_C14";
            this.checkBox_C14.Size = new System.Drawing.Size(136, 24);
            this.checkBox_C14.Text = "フリー項目７";
            this.checkBox_C14.CheckedChanged += new System.EventHandler(this.checkBox_C14_CheckedChanged);
            // 
            // checkBox_P01
            // 
            this.checkBox_P01.Location = new System.Drawing.Point(8, 6);
            this.checkBox_P01.Name = "checkBox_P01";
            this.checkBox_P01.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P01.Text = "ID";
            this.checkBox_P01.CheckedChanged += new System.EventHandler(this.checkBox_P01_CheckedChanged);
            // 
            // checkBox_P02
            // 
            this.checkBox_P02.Location = new System.Drawing.Point(8, 36);
            this.checkBox_P02.Name = "checkBox_P02";
            this.checkBox_P02.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P02.Text = "氏名";
            this.checkBox_P02.CheckedChanged += new System.EventHandler(this.checkBox_P02_CheckedChanged);
            // 
            // checkBox_P03
            // 
            this.checkBox_P03.Location = new System.Drawing.Point(8, 66);
            this.checkBox_P03.Name = "checkBox_P03";
            this.checkBox_P03.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P03.Text = "氏名（かな）";
            this.checkBox_P03.CheckedChanged += new System.EventHandler(this.checkBox_P03_CheckedChanged);
            // 
            // checkBox_P04
            // 
            this.checkBox_P04.Location = new System.Drawing.Point(8, 96);
            this.checkBox_P04.Name = "checkBox_P04";
            this.checkBox_P04.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P04.Text = "氏名（ローマ字）";
            this.checkBox_P04.CheckedChanged += new System.EventHandler(this.checkBox_P04_CheckedChanged);
            // 
            // checkBox_P05
            // 
            this.checkBox_P05.Location = new System.Drawing.Point(8, 126);
            this.checkBox_P05.Name = "checkBox_P05";
            this.checkBox_P05.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P05.Text = "所属１";
            this.checkBox_P05.CheckedChanged += new System.EventHandler(this.checkBox_P05_CheckedChanged);
            // 
            // checkBox_P06
            // 
            this.checkBox_P06.Location = new System.Drawing.Point(8, 156);
            this.checkBox_P06.Name = "checkBox_P06";
            this.checkBox_P06.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P06.Text = "所属２";
            this.checkBox_P06.CheckedChanged += new System.EventHandler(this.checkBox_P06_CheckedChanged);
            // 
            // checkBox_P07
            // 
            this.checkBox_P07.Location = new System.Drawing.Point(8, 186);
            this.checkBox_P07.Name = "checkBox_P07";
            this.checkBox_P07.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P07.Text = "バーコード";
            this.checkBox_P07.CheckedChanged += new System.EventHandler(this.checkBox_P07_CheckedChanged);
            // 
            // checkBox_P08
            // 
            this.checkBox_P08.Location = new System.Drawing.Point(8, 216);
            this.checkBox_P08.Name = "checkBox_P08";
            this.checkBox_P08.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P08.Text = "QRコード";
            this.checkBox_P08.CheckedChanged += new System.EventHandler(this.checkBox_P08_CheckedChanged);
            // 
            // checkBox_P09
            // 
            this.checkBox_P09.Location = new System.Drawing.Point(8, 246);
            this.checkBox_P09.Name = "checkBox_P09";
            this.checkBox_P09.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P09.Text = "発行日";
            this.checkBox_P09.CheckedChanged += new System.EventHandler(this.checkBox_P09_CheckedChanged);
            // 
            // checkBox_P10
            // 
            this.checkBox_P10.Location = new System.Drawing.Point(8, 276);
            this.checkBox_P10.Name = "checkBox_P10";
            this.checkBox_P10.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P10.Text = "有効期限";
            this.checkBox_P10.CheckedChanged += new System.EventHandler(this.checkBox_P10_CheckedChanged);
            // 
            // checkBox_P11
            // 
            this.checkBox_P11.Location = new System.Drawing.Point(148, 6);
            this.checkBox_P11.Name = "checkBox_P11";
            this.checkBox_P11.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P11.Text = "フリー項目１";
            this.checkBox_P11.CheckedChanged += new System.EventHandler(this.checkBox_P11_CheckedChanged);
            // 
            // checkBox_P12
            // 
            this.checkBox_P12.Location = new System.Drawing.Point(148, 36);
            this.checkBox_P12.Name = "checkBox_P12";
            this.checkBox_P12.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P12.Text = "フリー項目２";
            this.checkBox_P12.CheckedChanged += new System.EventHandler(this.checkBox_P12_CheckedChanged);
            // 
            // checkBox_P13
            // 
            this.checkBox_P13.Location = new System.Drawing.Point(148, 66);
            this.checkBox_P13.Name = "checkBox_P13";
            this.checkBox_P13.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P13.Text = "フリー項目３";
            this.checkBox_P13.CheckedChanged += new System.EventHandler(this.checkBox_P13_CheckedChanged);
            // 
            // checkBox_P14
            // 
            this.checkBox_P14.Location = new System.Drawing.Point(148, 96);
            this.checkBox_P14.Name = "checkBox_P14";
            this.checkBox_P14.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P14.Text = "フリー項目４";
            this.checkBox_P14.CheckedChanged += new System.EventHandler(this.checkBox_P14_CheckedChanged);
            // 
            // checkBox_P15
            // 
            this.checkBox_P15.Location = new System.Drawing.Point(148, 126);
            this.checkBox_P15.Name = "checkBox_P15";
            this.checkBox_P15.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P15.Text = "フリー項目５";
            this.checkBox_P15.CheckedChanged += new System.EventHandler(this.checkBox_P15_CheckedChanged);
            // 
            // checkBox_P16
            // 
            this.checkBox_P16.Location = new System.Drawing.Point(148, 156);
            this.checkBox_P16.Name = "checkBox_P16";
            this.checkBox_P16.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P16.Text = "フリー項目６";
            this.checkBox_P16.CheckedChanged += new System.EventHandler(this.checkBox_P16_CheckedChanged);
            // 
            // checkBox_P17
            // 
            this.checkBox_P17.Location = new System.Drawing.Point(148, 186);
            this.checkBox_P17.Name = "checkBox_P17";
            this.checkBox_P17.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P17.Text = "フリー項目７";
            this.checkBox_P17.CheckedChanged += new System.EventHandler(this.checkBox_P17_CheckedChanged);
            // 
            // checkBox_P18
            // 
            this.checkBox_P18.Location = new System.Drawing.Point(148, 216);
            this.checkBox_P18.Name = "checkBox_P18";
            this.checkBox_P18.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P18.Text = "個人画像１";
            this.checkBox_P18.CheckedChanged += new System.EventHandler(this.checkBox_P18_CheckedChanged);
            // 
            // checkBox_P19
            // 
            this.checkBox_P19.Location = new System.Drawing.Point(148, 246);
            this.checkBox_P19.Name = "checkBox_P19";
            this.checkBox_P19.Size = new System.Drawing.Size(136, 24);
            this.checkBox_P19.Text = "個人画像２";
            this.checkBox_P19.CheckedChanged += new System.EventHandler(this.checkBox_P19_CheckedChanged);
            // 
            // ObjectListView
            // 
            this.ObjectListView.Name = "ObjectListView";
            this.ObjectListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObjectListView.AllowDrop = true;
            this.ObjectListView.HideSelection = false;
            this.ObjectListView.MultiSelect = false;
            this.ObjectListView.View = System.Windows.Forms.View.List;
            this.ObjectListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ObjectListView_ItemDrag);
            this.ObjectListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.ObjectList_DragEnter);
            this.ObjectListView.DragOver += new System.Windows.Forms.DragEventHandler(this.ObjectListView_DragOver);
            this.ObjectListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.ObjectList_DragDrop);
            this.ObjectListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ObjectListView_ItemSelectionChanged);
            // 
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.Text = "削除";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler(this.toolStripMenuItem_Delete_Click);
            // 
            // ToolStripMenuItem2_Edit
            // 
            this.ToolStripMenuItem2_Edit.Name = "ToolStripMenuItem2_Edit";
            this.ToolStripMenuItem2_Edit.Text = "編集";
            this.ToolStripMenuItem2_Edit.Click += new System.EventHandler(this.ToolStripMenuItem2_Edit_Click);
            // 
            // ToolStripMenuItem2_Delete
            // 
            this.ToolStripMenuItem2_Delete.Name = "ToolStripMenuItem2_Delete";
            this.ToolStripMenuItem2_Delete.Text = "削除";
            this.ToolStripMenuItem2_Delete.Click += new System.EventHandler(this.toolStripMenuItem_Delete_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem_Delete });
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem2_Edit, this.ToolStripMenuItem2_Delete });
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
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabPage1.Controls.Add(this.checkBox_C01);
            this.tabPage1.Controls.Add(this.checkBox_C02);
            this.tabPage1.Controls.Add(this.checkBox_C03);
            this.tabPage1.Controls.Add(this.checkBox_C04);
            this.tabPage1.Controls.Add(this.checkBox_C05);
            this.tabPage1.Controls.Add(this.checkBox_C06);
            this.tabPage1.Controls.Add(this.checkBox_C07);
            this.tabPage1.Controls.Add(this.checkBox_C08);
            this.tabPage1.Controls.Add(this.checkBox_C09);
            this.tabPage1.Controls.Add(this.checkBox_C10);
            this.tabPage1.Controls.Add(this.checkBox_C11);
            this.tabPage1.Controls.Add(this.checkBox_C12);
            this.tabPage1.Controls.Add(this.checkBox_C13);
            this.tabPage1.Controls.Add(this.checkBox_C14);
            this.tabPage2.Controls.Add(this.checkBox_P01);
            this.tabPage2.Controls.Add(this.checkBox_P02);
            this.tabPage2.Controls.Add(this.checkBox_P03);
            this.tabPage2.Controls.Add(this.checkBox_P04);
            this.tabPage2.Controls.Add(this.checkBox_P05);
            this.tabPage2.Controls.Add(this.checkBox_P06);
            this.tabPage2.Controls.Add(this.checkBox_P07);
            this.tabPage2.Controls.Add(this.checkBox_P08);
            this.tabPage2.Controls.Add(this.checkBox_P09);
            this.tabPage2.Controls.Add(this.checkBox_P10);
            this.tabPage2.Controls.Add(this.checkBox_P11);
            this.tabPage2.Controls.Add(this.checkBox_P12);
            this.tabPage2.Controls.Add(this.checkBox_P13);
            this.tabPage2.Controls.Add(this.checkBox_P14);
            this.tabPage2.Controls.Add(this.checkBox_P15);
            this.tabPage2.Controls.Add(this.checkBox_P16);
            this.tabPage2.Controls.Add(this.checkBox_P17);
            this.tabPage2.Controls.Add(this.checkBox_P18);
            this.tabPage2.Controls.Add(this.checkBox_P19);
            this.tabPage3.Controls.Add(this.ObjectListView);
            // 
            // Control_Design
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_Top);
            this.Controls.Add(this.button_Prev);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.button_End);
            this.Controls.Add(this.individualTableDataGridView);
            this.Controls.Add(this.button_Text);
            this.Controls.Add(this.button_Line);
            this.Controls.Add(this.button_Rect);
            this.Controls.Add(this.button_Ellipse);
            this.Controls.Add(this.button_Fan);
            this.Controls.Add(this.button_Image);
            this.Controls.Add(this.button_Expand);
            this.Controls.Add(this.comboBox_FontName);
            this.Controls.Add(this.comboBox_FontSize);
            this.Controls.Add(this.checkBox_Bold);
            this.Controls.Add(this.checkBox_Italic);
            this.Controls.Add(this.checkBox_UnderLine);
            this.Controls.Add(this.checkBox_Shadow);
            this.Controls.Add(this.radioButton_Left);
            this.Controls.Add(this.radioButton_Center);
            this.Controls.Add(this.radioButton_Right);
            this.Controls.Add(this.radioButton_Justify);
            this.Controls.Add(this.button_FontColor);
            this.Controls.Add(this.button_Narrow);
            this.Controls.Add(this.button_Wide);
            this.Controls.Add(this.button_LineColor);
            this.Controls.Add(this.button_FillColor);
            this.Controls.Add(this.combo_LineWidth);
            this.Controls.Add(this.button_BackGround);
            this.Controls.Add(this.button_BackColor);
            this.Controls.Add(this.button_Landscape);
            this.Controls.Add(this.button_Portrait);
            this.Controls.Add(this.button_Preview);
            this.Controls.Add(this.tabControl1);
            this.Name = "Control_Design";
            this.Size = new System.Drawing.Size(821, 631);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualTableBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_Top;
        private System.Windows.Forms.Button button_Prev;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_End;
        private System.Windows.Forms.DataGridView individualTableDataGridView;
        private System.Windows.Forms.Button button_Text;
        private System.Windows.Forms.Button button_Line;
        private System.Windows.Forms.Button button_Rect;
        private System.Windows.Forms.Button button_Ellipse;
        private System.Windows.Forms.Button button_Fan;
        private System.Windows.Forms.Button button_Image;
        private System.Windows.Forms.Button button_Expand;
        private System.Windows.Forms.ComboBox comboBox_FontName;
        private System.Windows.Forms.ComboBox comboBox_FontSize;
        private System.Windows.Forms.CheckBox checkBox_Bold;
        private System.Windows.Forms.CheckBox checkBox_Italic;
        private System.Windows.Forms.CheckBox checkBox_UnderLine;
        private System.Windows.Forms.CheckBox checkBox_Shadow;
        private System.Windows.Forms.RadioButton radioButton_Left;
        private System.Windows.Forms.RadioButton radioButton_Center;
        private System.Windows.Forms.RadioButton radioButton_Right;
        private System.Windows.Forms.RadioButton radioButton_Justify;
        private System.Windows.Forms.Button button_FontColor;
        private System.Windows.Forms.Button button_Narrow;
        private System.Windows.Forms.Button button_Wide;
        private System.Windows.Forms.Button button_LineColor;
        private System.Windows.Forms.Button button_FillColor;
        private System.Windows.Forms.ComboBox combo_LineWidth;
        private System.Windows.Forms.Button button_BackGround;
        private System.Windows.Forms.Button button_BackColor;
        private System.Windows.Forms.Button button_Landscape;
        private System.Windows.Forms.Button button_Portrait;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox checkBox_C01;
        private System.Windows.Forms.CheckBox checkBox_C02;
        private System.Windows.Forms.CheckBox checkBox_C03;
        private System.Windows.Forms.CheckBox checkBox_C04;
        private System.Windows.Forms.CheckBox checkBox_C05;
        private System.Windows.Forms.CheckBox checkBox_C06;
        private System.Windows.Forms.CheckBox checkBox_C07;
        private System.Windows.Forms.CheckBox checkBox_C08;
        private System.Windows.Forms.CheckBox checkBox_C09;
        private System.Windows.Forms.CheckBox checkBox_C10;
        private System.Windows.Forms.CheckBox checkBox_C11;
        private System.Windows.Forms.CheckBox checkBox_C12;
        private System.Windows.Forms.CheckBox checkBox_C13;
        private System.Windows.Forms.CheckBox checkBox_C14;
        private System.Windows.Forms.CheckBox checkBox_P01;
        private System.Windows.Forms.CheckBox checkBox_P02;
        private System.Windows.Forms.CheckBox checkBox_P03;
        private System.Windows.Forms.CheckBox checkBox_P04;
        private System.Windows.Forms.CheckBox checkBox_P05;
        private System.Windows.Forms.CheckBox checkBox_P06;
        private System.Windows.Forms.CheckBox checkBox_P07;
        private System.Windows.Forms.CheckBox checkBox_P08;
        private System.Windows.Forms.CheckBox checkBox_P09;
        private System.Windows.Forms.CheckBox checkBox_P10;
        private System.Windows.Forms.CheckBox checkBox_P11;
        private System.Windows.Forms.CheckBox checkBox_P12;
        private System.Windows.Forms.CheckBox checkBox_P13;
        private System.Windows.Forms.CheckBox checkBox_P14;
        private System.Windows.Forms.CheckBox checkBox_P15;
        private System.Windows.Forms.CheckBox checkBox_P16;
        private System.Windows.Forms.CheckBox checkBox_P17;
        private System.Windows.Forms.CheckBox checkBox_P18;
        private System.Windows.Forms.CheckBox checkBox_P19;
        private System.Windows.Forms.ListView ObjectListView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Delete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2_Delete;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ColorDialog ColorDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private IDJet.IndividualDataSet individualDataSet;
        private System.Windows.Forms.BindingSource individualTableBindingSource;
    }
}
