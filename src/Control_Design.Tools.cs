/*
 * Handles the label designer's toolbar: the background image or colour, print preview and
 * printing, text font, style, alignment and line spacing, figure line and fill colour and width,
 * creating figure, image and text objects, and the check boxes of the common and personal fields.
 * Most handlers write to SelectObj when it is a text or figure object of the right kind, and
 * otherwise store the choice in the matching Default_ field. They then call pictureBox1.Invalidate
 * so the canvas repaints from DesignData. New objects are centred on the label, added to
 * DesignData.OptionData and then to the object list. Checking a field selects it, and FontUpdate
 * copies its font settings back onto the buttons, which raises their handlers again with the same
 * values.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IDJet
{
	public partial class Control_Design : UserControl
	{

		#region 背景

		/// <summary>
		/// Loads a picture chosen by the user as the label background. Cancelling the dialog or
		/// failing to load changes nothing, and only a Bitmap that loaded replaces the old
		/// background.
		/// </summary>
		void button_BackGround_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();

			// The filter string comes from the resources. FilterIndex is 1-based, so 3 preselects
			// the third filter pair in that string.
			dialog.Filter = Properties.Resources.Image_Filter;
			dialog.FilterIndex = 3;

			if (DialogResult.OK == dialog.ShowDialog())
			{
				Bitmap bmp = null;
				try
				{
					// Any exception thrown in this block, from the notice or from the Bitmap
					// constructor, lands in the catch below and leaves bmp null.
					MessageBox.Show("登録する画像ファイルの保存場所を変えたり、ファイルを削除しますと選択した画像が表示されなくなります。", "確認");
					// GDI+ keeps the file open for as long as a Bitmap built from its path is
					// alive, so the Dispose calls made on replacement also release the file.
					bmp = new Bitmap(dialog.FileName);
				}
				catch
				{
					// Only a message is shown. bmp stays null, so the check below skips the update
					// and the old background remains.
					MessageBox.Show("画像の読み込みに失敗しました");
				}
				if (bmp != null)
				{
					// BackMode 2 goes with an image in BackImage. The colour button sets mode 1
					// and frees the image, so the two modes do not hold data together. An image
					// chosen before is freed here the same way.
					if (Control_Design.DesignData.BackImage != null)
					{
						Control_Design.DesignData.BackImage.Dispose();
					}
					Control_Design.DesignData.BackMode = 2;
					Control_Design.DesignData.BackImage = bmp;
					// Invalidate queues a repaint of the canvas so the new background shows.
					pictureBox1.Invalidate();
				}
			}
		}

		/// <summary>
		/// Switches the background to a plain colour. The dialog is seeded with the current
		/// BackColor, so cancelling leaves colour, mode and image untouched.
		/// </summary>
		void button_BackColor_Click(object sender, EventArgs e)
		{
			ColorDialog1.Color = Control_Design.DesignData.BackColor;

			if (ColorDialog1.ShowDialog() == DialogResult.OK)
			{
				if (Control_Design.DesignData.BackImage != null)
				{
					// The image is freed and its reference cleared, so a later image load or
					// another pass through this branch finds null and does not dispose it a second
					// time.
					Control_Design.DesignData.BackImage.Dispose();
					Control_Design.DesignData.BackImage = null;
				}
				Control_Design.DesignData.BackMode = 1;
				Control_Design.DesignData.BackColor = ColorDialog1.Color;
				pictureBox1.Invalidate();
			}
		}

		#endregion

		#region 印刷

		// プレビュー表示ボタン
		void button_Preview_Click(object sender, EventArgs e)
		{
			// Passes printDocument1, whose PrintPage handler below draws the label.
			Utils.ShowPreview(printDocument1);
		}

		// 印刷処理
		void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{

			// 印刷用のグラフィックを取得
			Graphics g = e.Graphics;
			// The drawing unit is set to millimetres, so DesignData.LabelSize and every object
			// position (also in millimetres) print at real size. The label is placed by the fixed
			// offset below.
			g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
			PointF p = new PointF();

			// bounds takes the label's own width and height, so a label 86 wide and 54 high prints
			// as an 86 × 54 mm rectangle starting at (10, 10) mm from the drawing origin.
			RectangleF bounds = new RectangleF();
			bounds.Width = DesignData.LabelSize.Width;
			bounds.Height = DesignData.LabelSize.Height;
			p.X = 10.0f;
			p.Y = 10.0f;
			bounds.Location = p;
			// HasMorePages is never set here, so it stays false and each print job is a single
			// page.
			DesignData.DrawLabel(g, bounds, true, 3);
		}

		#endregion

		#region 文字オブジェクト

		// フォント種類変更．
		void comboBox_FontName_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A text object is recognised by its ToString() result equalling the full type name,
			// and the casts in this and the other text handlers rely on that check. With no such
			// object selected, the name becomes Default_FontName and nothing is repainted.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
			{
				((TextObj)SelectObj).FontName = comboBox_FontName.Text;
				pictureBox1.Invalidate();
			}
			else
			{
				Default_FontName = comboBox_FontName.Text;
			}
		}

		// フォントサイズ変更．
		void comboBox_FontSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo text is parsed with the current culture before any branch runs, so text
			// that is not a number throws here and nothing is changed.
			float val = float.Parse(comboBox_FontSize.Text);

			// For a selected text, the height of its box follows the size in points: val × 25.4 /
			// 72 turns points into millimetres, so 12 pt gives a 4.23 mm high box and 36 pt gives
			// 12.7 mm. The width and position of the box are left as they were.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
			{
				((TextObj)SelectObj).FontSize = val;
				((TextObj)SelectObj).Position.Height = val * 25.4f / 72;
				pictureBox1.Invalidate();
			}
			else
			{
				// Without a selected text, only the default is stored and no repaint follows.
				Default_FontSize = val;
			}
		}

		// 太字変更．
		void checkBox_Bold_CheckedChanged(object sender, EventArgs e)
		{
			// The box shows a pressed image while checked and a plain one otherwise. This handler
			// also runs when FontUpdate sets Checked, and then it writes back the value the object
			// already has.
			if (checkBox_Bold.Checked)
			{
				checkBox_Bold.BackgroundImage = Properties.Resources.txtbtn_Bold1;

				// The style is changed one flag at a time, so other flags stay: clearing Bold from
				// Bold | Italic leaves Italic.
				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).FonyStyle |= System.Drawing.FontStyle.Bold;
				}
				else
				{
					// With nothing selected, the flag goes into Default_FontStyle, and the canvas
					// is still repainted below.
					Default_FontStyle |= System.Drawing.FontStyle.Bold;
				}
			}
			else
			{
				checkBox_Bold.BackgroundImage = Properties.Resources.txtbtn_Bold;
				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).FonyStyle &= ~System.Drawing.FontStyle.Bold;
				}
				else
				{
					Default_FontStyle &= ~System.Drawing.FontStyle.Bold;
				}
			}
			pictureBox1.Invalidate();
		}

		// 斜体変更．
		void checkBox_Italic_CheckedChanged(object sender, EventArgs e)
		{
			// Follows the same pattern as the bold handler, acting on the Italic flag.
			if (checkBox_Italic.Checked)
			{
				checkBox_Italic.BackgroundImage = Properties.Resources.txtbtn_Italic1;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).FonyStyle |= System.Drawing.FontStyle.Italic;
				}
				else
				{
					Default_FontStyle |= System.Drawing.FontStyle.Italic;
				}
			}
			else
			{
				checkBox_Italic.BackgroundImage = Properties.Resources.txtbtn_Italic;
				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).FonyStyle &= ~System.Drawing.FontStyle.Italic;
				}
				else
				{
					Default_FontStyle &= ~System.Drawing.FontStyle.Italic;
				}
			}
			pictureBox1.Invalidate();
		}

		// 下線変更．
		void checkBox_UnderLine_CheckedChanged(object sender, EventArgs e)
		{
			// Follows the same pattern as the bold handler, acting on the Underline flag.
			if (checkBox_UnderLine.Checked)
			{
				checkBox_UnderLine.BackgroundImage = Properties.Resources.txtbtn_Under1;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).FonyStyle |= System.Drawing.FontStyle.Underline;
				}
				else
				{
					Default_FontStyle |= System.Drawing.FontStyle.Underline;
				}
			}
			else
			{
				checkBox_UnderLine.BackgroundImage = Properties.Resources.txtbtn_Under;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).FonyStyle &= ~System.Drawing.FontStyle.Underline;
				}
				else
				{
					Default_FontStyle &= ~System.Drawing.FontStyle.Underline;
				}
			}
			pictureBox1.Invalidate();
		}

		// 影変更．
		void checkBox_Shadow_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_Shadow.Checked)
			{
				checkBox_Shadow.BackgroundImage = Properties.Resources.txtbtn_Shadow1;
			}
			else
			{
				checkBox_Shadow.BackgroundImage = Properties.Resources.txtbtn_Shadow;
			}
			// Shadow is a plain bool on the text object, set straight from Checked instead of
			// through a flag mask. Unlike the style handlers, only the branch with a selected text
			// repaints.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
			{
				((TextObj)SelectObj).Shadow = checkBox_Shadow.Checked;
				pictureBox1.Invalidate();
			}
			else
			{
				Default_Shadow = checkBox_Shadow.Checked;
			}
		}

		// 左寄せ
		void radioButton_Left_CheckedChanged(object sender, EventArgs e)
		{
			// Only the checked side writes an alignment. When Left is being unchecked, the else
			// branch just restores its plain image. The other three buttons are set back to their
			// plain images whatever the state.
			if (radioButton_Left.Checked)
			{
				radioButton_Left.BackgroundImage = Properties.Resources.txtbtn_TxtLeft1;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).Alignment = TextAlignment.Left;
				}
				else
				{
					// Without a selected text, the choice becomes Default_Alignment.
					Default_Alignment = TextAlignment.Left;
				}
			}
			else
			{
				radioButton_Left.BackgroundImage = Properties.Resources.txtbtn_TxtLeft;
			}
			radioButton_Center.BackgroundImage = Properties.Resources.txtbtn_TextCenter;
			radioButton_Right.BackgroundImage = Properties.Resources.txtbtn_TextRight;
			radioButton_Justify.BackgroundImage = Properties.Resources.txtbtn_Kintou;

			pictureBox1.Invalidate();
		}

		// 中央寄せ
		void radioButton_Center_CheckedChanged(object sender, EventArgs e)
		{
			// Each alignment handler resets the images of the other three buttons and sets its own
			// image from its Checked state. The alignment itself is written only on the checked
			// side.
			radioButton_Left.BackgroundImage = Properties.Resources.txtbtn_TxtLeft;

			if (radioButton_Center.Checked)
			{
				radioButton_Center.BackgroundImage = Properties.Resources.txtbtn_TextCenter1;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).Alignment = TextAlignment.Center;
				}
				else
				{
					Default_Alignment = TextAlignment.Center;
				}
			}
			else
			{
				radioButton_Center.BackgroundImage = Properties.Resources.txtbtn_TextCenter;
			}
			radioButton_Right.BackgroundImage = Properties.Resources.txtbtn_TextRight;
			radioButton_Justify.BackgroundImage = Properties.Resources.txtbtn_Kintou;
			pictureBox1.Invalidate();
		}

		// 右寄せ
		void radioButton_Right_CheckedChanged(object sender, EventArgs e)
		{
			// Follows the same pattern as the Center handler, for TextAlignment.Right.
			radioButton_Left.BackgroundImage = Properties.Resources.txtbtn_TxtLeft;
			radioButton_Center.BackgroundImage = Properties.Resources.txtbtn_TextCenter;

			if (radioButton_Right.Checked)
			{
				radioButton_Right.BackgroundImage = Properties.Resources.txtbtn_TextRight1;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).Alignment = TextAlignment.Right;
				}
				else
				{
					Default_Alignment = TextAlignment.Right;
				}
			}
			else
			{
				radioButton_Right.BackgroundImage = Properties.Resources.txtbtn_TextRight;
			}
			radioButton_Justify.BackgroundImage = Properties.Resources.txtbtn_Kintou;
			pictureBox1.Invalidate();
		}

		// 均等割り付け
		void radioButton_Justify_CheckedChanged(object sender, EventArgs e)
		{
			// Follows the same pattern as the Center handler, for TextAlignment.Justify.
			radioButton_Left.BackgroundImage = Properties.Resources.txtbtn_TxtLeft;
			radioButton_Center.BackgroundImage = Properties.Resources.txtbtn_TextCenter;
			radioButton_Right.BackgroundImage = Properties.Resources.txtbtn_TextRight;

			if (radioButton_Justify.Checked)
			{
				radioButton_Justify.BackgroundImage = Properties.Resources.txtbtn_Kintou1;

				if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
				{
					((TextObj)SelectObj).Alignment = TextAlignment.Justify;
				}
				else
				{
					Default_Alignment = TextAlignment.Justify;
				}
			}
			else
			{
				radioButton_Justify.BackgroundImage = Properties.Resources.txtbtn_Kintou;
			}
			pictureBox1.Invalidate();
		}


		// 文字色変更．
		void button_FontColor_Click(object sender, EventArgs e)
		{
			// The dialog is seeded with the colour it will change, either the selected text's
			// FontColor or Default_FontColor, so cancelling keeps it. Only the selected-text
			// branch repaints.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
			{
				ColorDialog1.Color = ((TextObj)SelectObj).FontColor;
				if (ColorDialog1.ShowDialog() == DialogResult.OK)
				{
					((TextObj)SelectObj).FontColor = ColorDialog1.Color;
					pictureBox1.Invalidate();
				}
			}
			else
			{
				ColorDialog1.Color = Default_FontColor;
				if (ColorDialog1.ShowDialog() == DialogResult.OK)
				{
					Default_FontColor = ColorDialog1.Color;
				}
			}
		}

		// 行間を詰める．
		void button_Narrow_Click(object sender, EventArgs e)
		{
			if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
			{
				// Line spacing moves in steps of 1 and stays within -50 to 50. From -50, a click
				// computes -51, shows the notice and stores -50 again, so the value is unchanged.
				// Nothing happens when no text is selected.
				int val = ((TextObj)SelectObj).LineSpacing - 1;

				if (val < -50)
				{
					MessageBox.Show("行間は最小です。\nこれ以上狭めることはできません。");
					val = -50;
				}
				((TextObj)SelectObj).LineSpacing = val;

				pictureBox1.Invalidate();
			}
		}

		// 行間を広くする．
		void button_Wide_Click(object sender, EventArgs e)
		{
			if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
			{
				// The upper bound mirrors the lower one: from 50, a click computes 51, shows the
				// notice and keeps 50.
				int val = ((TextObj)SelectObj).LineSpacing + 1;

				if (val > 50)
				{
					MessageBox.Show("行間は最大です。\nこれ以上広げることはできません。");
					val = 50;
				}
				((TextObj)SelectObj).LineSpacing = val;

				pictureBox1.Invalidate();
			}
		}
		#endregion

		#region 図形オブジェクト

		// 線色変更．
		void button_LineColor_Click(object sender, EventArgs e)
		{
			// Uses the same seeding as the font colour: the selected figure's LineColor, or else
			// Default_LineColor, which CreateFigureObj copies into each new figure.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.FigureObj")
			{
				ColorDialog1.Color = ((FigureObj)SelectObj).LineColor;
				if (ColorDialog1.ShowDialog() == DialogResult.OK)
				{
					((FigureObj)SelectObj).LineColor = ColorDialog1.Color;
					pictureBox1.Invalidate();
				}
			}
			else
			{
				ColorDialog1.Color = Default_LineColor;
				if (ColorDialog1.ShowDialog() == DialogResult.OK)
				{
					Default_LineColor = ColorDialog1.Color;
				}
			}
		}

		// 塗りつぶし色変更．
		void button_FillColor_Click(object sender, EventArgs e)
		{
			// Works as the line colour does, with FillColor and Default_FillColor.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.FigureObj")
			{
				ColorDialog1.Color = ((FigureObj)SelectObj).FillColor;
				if (ColorDialog1.ShowDialog() == DialogResult.OK)
				{
					((FigureObj)SelectObj).FillColor = ColorDialog1.Color;
					pictureBox1.Invalidate();
				}
			}
			else
			{
				ColorDialog1.Color = Default_FillColor;
				if (ColorDialog1.ShowDialog() == DialogResult.OK)
				{
					Default_FillColor = ColorDialog1.Color;
				}
			}
		}

		// 太さ変更．
		void combo_LineWidth_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The list position itself is stored, not the item text. With no item selected,
			// SelectedIndex is -1 and that is what gets stored. Default_LineWidth feeds new
			// figures through CreateFigureObj.
			if (SelectObj != null && SelectObj.ToString() == "IDJet.FigureObj")
			{
				((FigureObj)SelectObj).LineWidth = combo_LineWidth.SelectedIndex;
				pictureBox1.Invalidate();
			}
			else
			{
				Default_LineWidth = combo_LineWidth.SelectedIndex;
			}
		}

		#endregion

		#region オブジェクト新規作成

		/// <summary>
		/// キャンパス中央に作る
		/// </summary>
		// Objオブジェクトをtypeの図形で新規作成
		void CreateFigureObj(FigureObj Obj,FigureType type)
		{
			// Sets up a new figure as a 20 × 20 square centred on the label, copying the current
			// default line colour, line width and fill colour, and names it by type. A type
			// outside the four cases keeps whatever DataName it already had. With a label 80 wide
			// and 50 high, the box starts at (30, 15).
			int size_w = 20;
			int size_h = 20;

			Obj.Position = new RectangleF(DesignData.LabelSize.Width / 2 - size_w / 2,
																	 DesignData.LabelSize.Height / 2 - size_h / 2, size_w, size_h);
			Obj.Enable = true;
			Obj.Type = type;
			Obj.LineColor = Default_LineColor;
			Obj.LineWidth = Default_LineWidth;
			Obj.FillColor = Default_FillColor;

			switch (type)
			{
				case FigureType.Line:
					Obj.DataName = "直線";
					break;
				case FigureType.Rect:
					Obj.DataName = "四角形";
					break;
				case FigureType.Fan:
					Obj.DataName = "扇形";
					break;
				case FigureType.Ellipse:
					Obj.DataName = "円";
					break;
			}
			//データリストにオブジェクトを設定する．
			DesignData.OptionData.Add(Obj);
			//オブジェクトリストビューに追加
			AddObjectList(Obj);
			// The object is added to OptionData, then to the object list view, and then the canvas
			// is repainted, so both the list and the drawing show it.
			pictureBox1.Invalidate();
		}

		// 直線追加．
		void button_Line_Click(object sender, EventArgs e)
		{
			// Each shape button passes a fresh FigureObj, so no two figures share an instance.
			CreateFigureObj(new FigureObj(), FigureType.Line);
		}



		// 四角追加．
		void button_Rect_Click(object sender, EventArgs e)
		{
			CreateFigureObj(new FigureObj(), FigureType.Rect);
		}

		// 楕円追加．
		void button_Ellipse_Click(object sender, EventArgs e)
		{
			CreateFigureObj(new FigureObj(), FigureType.Ellipse);
		}

		// 扇追加．
		void button_Fan_Click(object sender, EventArgs e)
		{
			CreateFigureObj(new FigureObj(), FigureType.Fan);
		}

		// 画像いれ
		void button_Image_Click(object sender, EventArgs e)
		{
			// Loads a picture as a new image object. The flow matches the background button: the
			// notice, the catch and the null check.
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = Properties.Resources.Image_Filter;
			dialog.FilterIndex = 3;

			if (DialogResult.OK == dialog.ShowDialog())
			{
				ImageObj Img = null;
				try
				{
					MessageBox.Show("登録する画像ファイルの保存場所を変えたり、ファイルを削除しますと選択した画像が表示されなくなります。", "確認");
					Img = new ImageObj(dialog.FileName);
				}
				catch
				{
					MessageBox.Show("画像の読み込みに失敗しました");
				}
				if (Img != null)
				{
					float size_w = 20;
					float size_h = 20;

					// The image is fitted into a 20 × 20 box that keeps its aspect ratio, with the
					// longer side set to 20. A 400 × 200 picture gives 20 × 10, a 300 × 600 one
					// gives 10 × 20, and a square one stays 20 × 20 through the else branch.
					if (Img.Image.Width > Img.Image.Height)
					{
						size_h = size_h * Img.Image.Height / Img.Image.Width;
					}
					else
					{
						size_w = size_w * Img.Image.Width / Img.Image.Height;
					}
					// The box is centred on the label the same way figures are.
					Img.Position = new RectangleF(DesignData.LabelSize.Width / 2 - size_w / 2,
																					 DesignData.LabelSize.Height / 2 - size_h / 2, size_w, size_h);
					Img.Enable = true;
					//データリストにオブジェクトを設定する．
					DesignData.OptionData.Add(Img);
					// DataName and DrawText are set after the add. Img refers to the same object
					// held in OptionData, so the list entry made below sees them. DrawText keeps
					// the file path.
					Img.DataName = "画像";
					Img.DrawText = dialog.FileName;

					//オブジェクトリストビューに追加
					AddObjectList(Img);
					pictureBox1.Invalidate();
				}
			}
		}

		// テキスト追加
		void button_Text_Click(object sender, EventArgs e)
		{
			// Opens the text editor just under the Text button: PointToScreen(0, 0) is the
			// button's top-left corner on screen, and the dialog's top is one pixel below the
			// button's bottom edge.
			Point p = new Point(0, 0);

			EditText dialog = new EditText();
			dialog.Left = button_Text.PointToScreen(p).X;
			dialog.Top = button_Text.PointToScreen(p).Y + button_Text.Height + 1;

			dialog.ShowDialog();

			if (dialog.DialogResult == DialogResult.OK)
			{
				// The new text keeps the font values TextObj starts with. Its box is 40 wide and
				// as high as FontSize converted to millimetres, centred on the label.
				TextObj Obj = new TextObj();
				Obj.DrawText = dialog.textBox1.Text;
				float size_w = 40;
				float size_h = Obj.FontSize * 25.4f / 72;

				Obj.Position = new RectangleF(DesignData.LabelSize.Width / 2 - size_w / 2,
																	 DesignData.LabelSize.Height / 2 - size_h / 2, size_w, size_h);
				Obj.Enable = true;
				//データリストにオブジェクトを設定する．
				DesignData.OptionData.Add(Obj);
				Obj.DataName = "テキスト";

				//オブジェクトリストビューに追加
				AddObjectList(Obj);
				pictureBox1.Invalidate();
			}
			// ShowDialog does not dispose the form when it closes, so it is disposed here after
			// its text has been read.
			dialog.Dispose();
		}
		#endregion

		#region 共通欄

		// 共通欄01 チェック変更．
		void checkBox_C01_CheckedChanged(object sender, EventArgs e)
		{
			// Copies the check state into the field's Enable flag. Unchecking clears the
			// selection, and FontUpdate then returns at once, so the buttons keep their last
			// state.
			Control_Design.DesignData.CommonData[0].Enable = checkBox_C01.Checked;
			if (Control_Design.DesignData.CommonData[0].Enable)
			{
				// The field is selected here so that FontUpdate shows its font settings on the
				// buttons.
				SelectObj = Control_Design.DesignData.CommonData[0];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄02 チェック変更．
		void checkBox_C02_CheckedChanged(object sender, EventArgs e)
		{
			// Each handler from C02 to C14 repeats the C01 handler for the element one below its
			// number: C02 drives CommonData[1] and C14 drives CommonData[13].
			Control_Design.DesignData.CommonData[1].Enable = checkBox_C02.Checked;
			if (Control_Design.DesignData.CommonData[1].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[1];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄03 チェック変更．
		void checkBox_C03_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[2].Enable = checkBox_C03.Checked;
			if (Control_Design.DesignData.CommonData[2].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[2];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄04 チェック変更．
		void checkBox_C04_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[3].Enable = checkBox_C04.Checked;
			if (Control_Design.DesignData.CommonData[3].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[3];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄05 チェック変更．
		void checkBox_C05_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[4].Enable = checkBox_C05.Checked;
			if (Control_Design.DesignData.CommonData[4].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[4];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄06 チェック変更．
		void checkBox_C06_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[5].Enable = checkBox_C06.Checked;
			if (Control_Design.DesignData.CommonData[5].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[5];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄07 チェック変更．
		void checkBox_C07_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[6].Enable = checkBox_C07.Checked;
			if (Control_Design.DesignData.CommonData[6].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[6];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄08 チェック変更．
		void checkBox_C08_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[7].Enable = checkBox_C08.Checked;
			if (Control_Design.DesignData.CommonData[7].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[7];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄09 チェック変更．
		void checkBox_C09_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[8].Enable = checkBox_C09.Checked;
			if (Control_Design.DesignData.CommonData[8].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[8];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄10 チェック変更．
		void checkBox_C10_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[9].Enable = checkBox_C10.Checked;
			if (Control_Design.DesignData.CommonData[9].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[9];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄11 チェック変更．
		void checkBox_C11_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[10].Enable = checkBox_C11.Checked;
			if (Control_Design.DesignData.CommonData[10].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[10];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄12 チェック変更．
		void checkBox_C12_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[11].Enable = checkBox_C12.Checked;
			if (Control_Design.DesignData.CommonData[11].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[11];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄13 チェック変更．
		void checkBox_C13_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[12].Enable = checkBox_C13.Checked;
			if (Control_Design.DesignData.CommonData[12].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[12];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// 共通欄14 チェック変更．
		void checkBox_C14_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.CommonData[13].Enable = checkBox_C14.Checked;
			if (Control_Design.DesignData.CommonData[13].Enable)
			{
				SelectObj = Control_Design.DesignData.CommonData[13];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}
		#endregion

		#region 個人データ

		// No01 チェック変更．
		void checkBox_P01_CheckedChanged(object sender, EventArgs e)
		{
			// Works the same way as the common field handlers, but for PersonaData: P01 drives
			// element 0 and P17 drives element 16.
			Control_Design.DesignData.PersonaData[0].Enable = checkBox_P01.Checked;
			if (Control_Design.DesignData.PersonaData[0].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[0];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No02 チェック変更．
		void checkBox_P02_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[1].Enable = checkBox_P02.Checked;
			if (Control_Design.DesignData.PersonaData[1].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[1];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No03 チェック変更．
		void checkBox_P03_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[2].Enable = checkBox_P03.Checked;
			if (Control_Design.DesignData.PersonaData[2].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[2];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No04 チェック変更．
		void checkBox_P04_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[3].Enable = checkBox_P04.Checked;
			if (Control_Design.DesignData.PersonaData[3].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[3];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No05 チェック変更．
		void checkBox_P05_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[4].Enable = checkBox_P05.Checked;
			if (Control_Design.DesignData.PersonaData[4].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[4];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No06 チェック変更．
		void checkBox_P06_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[5].Enable = checkBox_P06.Checked;
			if (Control_Design.DesignData.PersonaData[5].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[5];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No07 チェック変更．
		void checkBox_P07_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[6].Enable = checkBox_P07.Checked;
			if (Control_Design.DesignData.PersonaData[6].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[6];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No08 チェック変更．
		void checkBox_P08_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[7].Enable = checkBox_P08.Checked;
			if (Control_Design.DesignData.PersonaData[7].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[7];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No09 チェック変更．
		void checkBox_P09_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[8].Enable = checkBox_P09.Checked;
			if (Control_Design.DesignData.PersonaData[8].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[8];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No10 チェック変更．
		void checkBox_P10_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[9].Enable = checkBox_P10.Checked;
			if (Control_Design.DesignData.PersonaData[9].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[9];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No11 チェック変更．
		void checkBox_P11_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[10].Enable = checkBox_P11.Checked;
			if (Control_Design.DesignData.PersonaData[10].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[10];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No12 チェック変更．
		void checkBox_P12_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[11].Enable = checkBox_P12.Checked;
			if (Control_Design.DesignData.PersonaData[11].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[11];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No13 チェック変更．
		void checkBox_P13_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[12].Enable = checkBox_P13.Checked;
			if (Control_Design.DesignData.PersonaData[12].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[12];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No14 チェック変更．
		void checkBox_P14_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[13].Enable = checkBox_P14.Checked;
			if (Control_Design.DesignData.PersonaData[13].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[13];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No15 チェック変更．
		void checkBox_P15_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[14].Enable = checkBox_P15.Checked;
			if (Control_Design.DesignData.PersonaData[14].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[14];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No16 チェック変更．
		void checkBox_P16_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[15].Enable = checkBox_P16.Checked;
			if (Control_Design.DesignData.PersonaData[15].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[15];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		// No17 チェック変更．
		void checkBox_P17_CheckedChanged(object sender, EventArgs e)
		{
			Control_Design.DesignData.PersonaData[16].Enable = checkBox_P17.Checked;
			if (Control_Design.DesignData.PersonaData[16].Enable)
			{
				SelectObj = Control_Design.DesignData.PersonaData[16];
			}
			else
			{
				SelectObj = null;
			}
			FontUpdate();
			pictureBox1.Invalidate();
		}

		#endregion

		#region 共通機能

		// オブジェクト選択したフォントボタンの表示更新
		// オブジェクトが選択されている場合はオブジェクトから取得
		void FontUpdate()
		{
			// オブジェクト選択されてなければなにもしない
			if (SelectObj == null)
			{
				return;
			}

			//テキストはテキスト．
			try
			{ TextObj text = (TextObj)SelectObj; }
			catch
			{
				// The cast above serves only as a type test. If SelectObj is not a TextObj it
				// throws, the exception is swallowed here, and the buttons are left as they are.
				return;
			}

			/////ここよりテキストオブジェクト
			// テキストオブジェクトからボタンを更新する

			//フォントプロパティ更新
			if ((((TextObj)SelectObj).FonyStyle & System.Drawing.FontStyle.Bold) != 0)
			{
				// Setting Checked raises the box's CheckedChanged handler only when the value
				// really changes. That handler then writes the same flag back to SelectObj and
				// swaps the image.
				checkBox_Bold.Checked = true;
			}
			else
			{
				checkBox_Bold.Checked = false;
			}
			if ((((TextObj)SelectObj).FonyStyle & System.Drawing.FontStyle.Italic) != 0)
			{
				checkBox_Italic.Checked = true;
			}
			else
			{
				checkBox_Italic.Checked = false;
			}
			if ((((TextObj)SelectObj).FonyStyle & System.Drawing.FontStyle.Underline) != 0)
			{
				checkBox_UnderLine.Checked = true;
			}
			else
			{
				checkBox_UnderLine.Checked = false;
			}
			if (((TextObj)SelectObj).Shadow)
			{
				checkBox_Shadow.Checked = true;
			}
			else
			{
				checkBox_Shadow.Checked = false;
			}

			// comboBoxのサイズ表示更新
			for (int i = 0; i < comboBox_FontSize.Items.Count; i++)
			{
				// Only an item equal to FontSize is selected, so 10.5 pt matches no item. If no item
				// matches, the combo keeps its old selection. Changing SelectedIndex raises the size
				// handler, which writes the same size back and sets Position.Height from it.
				if ((string)comboBox_FontSize.Items[i] == ((TextObj)SelectObj).FontSize.ToString())
				{
					comboBox_FontSize.SelectedIndex = i;
					break;
				}
			}


			// The font name is matched the same way. Setting SelectedIndex raises the name
			// handler, which writes the same name back, and a name not in the list leaves the old
			// selection.
			for (int i = 0; i < comboBox_FontName.Items.Count; i++)
			{
				if ((string)comboBox_FontName.Items[i] == ((TextObj)SelectObj).FontName)
				{
					comboBox_FontName.SelectedIndex = i;
					break;
				}
			}
		}


		#endregion
	}
}
