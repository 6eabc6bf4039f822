/*
 * Provides the design surface of a card layout editor. The label in DesignData is painted scaled
 * into pictureBox1, and mouse handlers select, move and resize its objects. Double-clicks open
 * dialogs to edit text and fan angles, buttons step through data rows, and the whole design is
 * loaded and saved as a binary-serialized LabelInfo. Paint sets LabelRect, and every mouse handler
 * reads it to turn pixels into label units. MouseDown sets SelectObj, MoveHandle, BaseRatio and
 * the start positions, MouseMove applies the drag, and MouseUp ends it by putting MoveHandle back
 * to -1.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
#endregion
namespace IDJet
{
		public partial class Control_Design : System.Windows.Forms.UserControl
		{
        
   		     public void  FillItemNameTableIndividualTable()
		{
			try
			{
                // The connection string is the first resource part, then appDataString, then the
                // second part. Any exception from building the adapter or filling the table is
                // caught here and goes no further.
                IDJet.IndividualDataSetTableAdapters.ItemTableTableAdapter adapterIndividualTable =
                new IDJet.IndividualDataSetTableAdapters.ItemTableTableAdapter();
				adapterIndividualTable.Connection.ConnectionString = global::IDJet.Properties.Resources.ConnectStrIndividual1 + 
				appDataString + global::IDJet.Properties.Resources.ConnectStrIndividual2;
				adapterIndividualTable.Fill(individualDataSet.ItemTable);
			}
			catch
			{
				
			}
		}
         private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
				{
					Graphics	g = e.Graphics;
					g.Clear(Color.AliceBlue);

					// The rectangle is shifted to the origin, so it is the control's client area
					// in its own coordinates.
					Rectangle	MyRect = pictureBox1.Bounds;
					MyRect.Offset(-MyRect.Left, -MyRect.Top);
					float	Ratio = 0;
					int w = (int)DesignData.LabelSize.Width, h = (int)DesignData.LabelSize.Height;
					// Each ratio is label units per pixel, leaving 16 pixels of margin. The larger
					// one is chosen so the label fits both ways. Example: an 85x54 label in a
					// 400x300 box gives rw ≈ 0.221 and rh ≈ 0.190, so Ratio ≈ 0.221 and the label
					// becomes about 384 pixels wide.
					float	rw = (float)w/(MyRect.Width-16), rh = (float)h/(MyRect.Height-16);
					if (rw >= rh)
					{
						Ratio = rw;
					}
					else
					{
						Ratio = rh;
					}
					w = (int)(w/Ratio);
					h = (int)(h/Ratio);

					// The label is centred in the box. With w = 384 and a box 400 wide, the left
					// edge is (400-384)/2-1 = 7.
					LabelRect = new RectangleF((MyRect.Width-w)/2-1, (MyRect.Height-h)/2-1, w, h);
					int pw = (int)(DesignData.PrintSize.Width/Ratio), ph = (int)(DesignData.PrintSize.Height/Ratio);
					Rectangle	PrintRect = new Rectangle((MyRect.Width-pw)/2-1,(MyRect.Height-ph)/2-1, pw, ph);

					// The print area is filled white before the label is drawn. It is scaled by
					// the same ratio, so it shows how far printing reaches around the label.
					SolidBrush	brush = new SolidBrush(Color.White);
					e.Graphics.FillRectangle(brush,PrintRect);
					brush.Dispose();
					// Ratio is turned around here to pixels per label unit. The grid and the
					// selection frame below use this form.
					Ratio = (float)w / DesignData.LabelSize.Width;
					// The pass with argument 1 is drawn beneath the grid and the pass with
					// argument 2 is drawn after it. Drawing in that order keeps grid lines between
					// the two layers.
					DesignData.DrawLabel(g, LabelRect,false,1);

					if (settingdata.Gridcheck)
					{
						// A width of 0 makes GDI+ draw one-pixel lines at any scale.
						Pen gridpen = new Pen(settingdata.GridColor,0);
						for ( float i = 0; i < DesignData.LabelSize.Width; i += settingdata.GridWidth )
						{
							PointF p0 = new PointF( LabelRect.Left+ i*Ratio, LabelRect.Top );
							PointF p1 = new PointF( LabelRect.Left + i*Ratio , LabelRect.Bottom );
							e.Graphics.DrawLine( gridpen , p0 , p1);
						}
						for ( float i = 0; i < DesignData.LabelSize.Height; i += settingdata.GridWidth )
						{
							PointF p0 = new PointF( LabelRect.Left , LabelRect.Top + i*Ratio );
							PointF p1 = new PointF( LabelRect.Right ,  LabelRect.Top + i*Ratio );
							e.Graphics.DrawLine( gridpen , p0 , p1);
						}
						gridpen.Dispose();
					}

					DesignData.DrawLabel(g, LabelRect,false,2);
					if (SelectObj != null)
					{
						// The frame is kept in label units, so it is scaled and offset into pixels
						// before the handles are drawn.
						RectangleF	r = SelectObj.GetFrameRect();
						r.X=LabelRect.X+ r.X*Ratio;
						r.Y = LabelRect.Y + r.Y*Ratio;
						r.Width *= Ratio;
						r.Height *= Ratio;
						// The handle layout depends on the concrete type name: RECT4 for rectangle
						// figures, RECT2 for text, and ELLIPSE4 for everything else. MouseDown and
						// MouseMove use the same choice, so the handles that are hit match the
						// handles that are drawn.
						if (SelectObj.ToString() == "IDJet.FigureObj" && (SelectObj as FigureObj).Type == FigureType.Rect)
						{
							Utils.DrawSelection(g, r,POINT_TYPE.RECT4);
						}
						else if (SelectObj.ToString() == "IDJet.TextObj")
						{
							Utils.DrawSelection(g, r,POINT_TYPE.RECT2);
						}
						else
						{
							Utils.DrawSelection(g, r,POINT_TYPE.ELLIPSE4);
						}
					}

					// The red outline is drawn last, so it stays on top of the objects and the
					// selection handles.
					SolidBrush BrushRed = new SolidBrush(Color.Red);
					Pen		PenRed = new Pen(BrushRed);
					e.Graphics.DrawRectangle(PenRed,LabelRect.X,LabelRect.Y,LabelRect.Width,LabelRect.Height);
					PenRed.Dispose();
					BrushRed.Dispose();
		}

		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
			int			w = (int)LabelRect.Width, h = (int)LabelRect.Height;
			float	Ratio = 1;
			// Pixels are turned into label units by dividing by Rw, the horizontal scale of
			// LabelRect, so x and y can be compared directly with object positions.
			float	Rw = (float)w/DesignData.LabelSize.Width, Rh = (float)h/DesignData.LabelSize.Height;
			if (Rw <= Rh)
				Ratio = Rw;
			else
				Ratio = Rw;

			float	x, y;
			x = (e.Location.X - LabelRect.X)/Ratio;
			y = (e.Location.Y - LabelRect.Y)/Ratio;

			if (e.Button == MouseButtons.Left)
			{
				if (SelectObj != null)
				{
					RectangleF	r = SelectObj.GetFrameRect();
					if (SelectObj.ToString() == "IDJet.FigureObj" && (SelectObj as FigureObj).Type == FigureType.Rect)
					{
						// MoveHandle receives the handle index under the cursor. -1 means no
						// handle was hit, which leads to the hit test below.
						MoveHandle = Utils.CheckHandle(new PointF(x, y), r,POINT_TYPE.RECT4);
					}
					else if (SelectObj.ToString() == "IDJet.TextObj")
					{
						MoveHandle = Utils.CheckHandle(new PointF(x, y), r,POINT_TYPE.RECT2);
					}
					else
					{
						MoveHandle = Utils.CheckHandle(new PointF(x, y), r,POINT_TYPE.ELLIPSE4);
					}
					// BaseRatio is the width to height ratio that CheckSize keeps during corner
					// resizes. Images without a bitmap use 3:4, "画像" images use their bitmap's own
					// ratio, and QR codes are fixed at 1.
					BaseRatio = r.Width / r.Height;
					if (SelectObj.ToString() == "IDJet.ImageObj")
					{
						if ((SelectObj as ImageObj).Image == null)
						{
							BaseRatio = 3f / 4f;
						}
						else if (SelectObj.DataName == "画像")
						{
							// 画像データ
							//
							Size	imageSize = (SelectObj as ImageObj).Image.Size;
							BaseRatio = (float)imageSize.Width / imageSize.Height;
						}
					}
					else if (SelectObj.ToString() == "IDJet.QRcodeObj")
					{
						// QRコードは正方形限定
						//
						BaseRatio = 1;
					}
				}
				// No handle was hit, so the click selects whatever DesignData.SelectObj finds at
				// the point. That may be null when the click lands on empty space.
				if (MoveHandle == -1)
				{
					// ヒットテスト
					//
					BaseObj	target = DesignData.SelectObj(x, y);

					if (SelectObj != target)
					{
						SelectObj = target;
						// The property panel and the canvas are refreshed only when the selection
						// actually changes.
						UpdateProperty();
						pictureBox1.Invalidate();

						// A persona object moves focus to its checkbox by list index. Only indexes
						// 0–18 have a checkbox; higher ones leave focus where it is.
						for (int i=0; i<DesignData.PersonaData.Count; i++)
						{
							if (DesignData.PersonaData[i] == SelectObj)
							{
								switch (i)
								{
									case 0:
										this.checkBox_P01.Focus();
										break;
									case 1:
										this.checkBox_P02.Focus();
										break;
									case 2:
										this.checkBox_P03.Focus();
										break;
									case 3:
										this.checkBox_P04.Focus();
										break;
									case 4:
										this.checkBox_P05.Focus();
										break;
									case 5:
										this.checkBox_P06.Focus();
										break;
									case 6:
										this.checkBox_P07.Focus();
										break;
									case 7:
										this.checkBox_P08.Focus();
										break;
									case 8:
										this.checkBox_P09.Focus();
										break;
									case 9:
										this.checkBox_P10.Focus();
										break;
									case 10:
										this.checkBox_P11.Focus();
										break;
									case 11:
										this.checkBox_P12.Focus();
										break;
									case 12:
										this.checkBox_P13.Focus();
										break;
									case 13:
										this.checkBox_P14.Focus();
										break;
									case 14:
										this.checkBox_P15.Focus();
										break;
									case 15:
										this.checkBox_P16.Focus();
										break;
									case 16:
										this.checkBox_P17.Focus();
										break;
									case 17:
										this.checkBox_P18.Focus();
										break;
									case 18:
										this.checkBox_P19.Focus();
										break;

								}
							}
						}

						// A common object works the same way for indexes 0–13.
						for (int i=0; i<DesignData.CommonData.Count; i++)
						{
							if (DesignData.CommonData[i] == SelectObj)
							{
								switch (i)
								{
									case 0:
										this.checkBox_C01.Focus();
										break;
									case 1:
										this.checkBox_C02.Focus();
										break;
									case 2:
										this.checkBox_C03.Focus();
										break;
									case 3:
										this.checkBox_C04.Focus();
										break;
									case 4:
										this.checkBox_C05.Focus();
										break;
									case 5:
										this.checkBox_C06.Focus();
										break;
									case 6:
										this.checkBox_C07.Focus();
										break;
									case 7:
										this.checkBox_C08.Focus();
										break;
									case 8:
										this.checkBox_C09.Focus();
										break;
									case 9:
										this.checkBox_C10.Focus();
										break;
									case 10:
										this.checkBox_C11.Focus();
										break;
									case 11:
										this.checkBox_C12.Focus();
										break;
									case 12:
										this.checkBox_C13.Focus();
										break;
									case 13:
										this.checkBox_C14.Focus();
										break;
								}
							}
						}

						for (int i=0; i<DesignData.OptionData.Count; i++)
						{
							if (DesignData.OptionData[i] == SelectObj)
							{
								// The list view shows options in reverse order, so index i maps to
								// item Count-1-i. With 5 options, option 0 is item 4.
								ObjectListView.Items[DesignData.OptionData.Count-1 - i].Selected=true;
								ObjectListView.Focus();
							}
						}
					}
					if (SelectObj != null)
					{
						// Clicking an object's body starts a move, which is handle 4 in MouseMove.
						MoveHandle  =	4;
					}
				}
				// PrevPos drives the step-by-step move, while StartPos and StartRect drive the
				// grid-snapped move, which is measured from where the drag began.
				PrevPos = e.Location;
				StartPos = e.Location;
				if (SelectObj != null)
				{
					StartRect = SelectObj.Position;
				}
			}
			else if (e.Button == MouseButtons.Right && SelectObj != null)
			{
				float	left, right, top, bottom;
				left = SelectObj.Position.Left;
				right = SelectObj.Position.Right;
				top = SelectObj.Position.Top;
				bottom = SelectObj.Position.Bottom;
				// Objects less than 1 unit wide or tall, such as lines, are widened by 1 on each
				// side so a right click can still hit them. A zero-width line at x = 20 becomes
				// 19..21. Reversed edges are widened outward as well.
				if (-1 < SelectObj.Position.Width && SelectObj.Position.Width < 1)
				{
					if (left > right)
					{
						left += 1;
						right -= 1;
					}
					else
					{
						left -= 1;
						right += 1;
					}
				}
				if (-1 < SelectObj.Position.Height && SelectObj.Position.Height < 1)
				{
					if (top > bottom)
					{
						top += 1;
						bottom -= 1;
					}
					else
					{
						top -= 1;
						bottom += 1;
					}
				}
				// The four cases accept the point whichever way the left/right and top/bottom
				// edges are ordered, so rectangles with negative width or height are hit too.
				if ( (left <= x && x <= right && top <= y && y <= bottom) || 
					(right <= x && x <= left && top <= y && y <= bottom) || 
					(left <= x && x <= right && bottom <= y && y <= top) || 
					(right <= x && x <= left && bottom <= y && y <= top) )
				{
					// Text and "扇形" figures get contextMenuStrip2. Other figures and "画像" objects
					// get contextMenuStrip1. Any other type gets no menu.
					if (SelectObj.DataName == "テキスト" || (SelectObj.ToString() == "IDJet.FigureObj" && SelectObj.DataName == "扇形"))
					{
						Point		screen = pictureBox1.PointToScreen(e.Location);
						contextMenuStrip2.Show(screen.X, screen.Y);
					}
					else if (SelectObj.ToString() == "IDJet.FigureObj" || SelectObj.DataName == "画像")
					{
						Point		screen = pictureBox1.PointToScreen(e.Location);
						contextMenuStrip1.Show(screen.X, screen.Y);
					}
				}
			}
		}
        /// <summary>
        /// Copies the selected object's font, alignment, shadow and line width into the toolbar
        /// controls. Values an object lacks, or all of them when nothing is selected, come from the
        /// Default_ fields.
        /// </summary>
        private void UpdateProperty()
		{
			string			FontName = Default_FontName;
			float			FontSize = Default_FontSize;
			FontStyle		Style = Default_FontStyle;
			TextAlignment	Alignment = Default_Alignment;
			bool			Shadow = Default_Shadow;
			int				width = Default_LineWidth;

			if (SelectObj != null)
			{
				if (SelectObj.ToString() == "IDJet.TextObj")
				{
					TextObj		p = (TextObj)SelectObj;
					FontName = p.FontName;
					FontSize = p.FontSize;
					Style = p.FonyStyle;
					Shadow = p.Shadow;
					Alignment = p.Alignment;
				}
				else if (SelectObj.ToString() == "IDJet.FigureObj")
				{
					FigureObj	f = (FigureObj)SelectObj;
					width = f.LineWidth;
				}
			}

			comboBox_FontName.Text = FontName;
			comboBox_FontSize.Text = FontSize.ToString();
			// Each style checkbox is set from its own flag, so a combined style such as
			// Bold|Italic ticks both.
			checkBox_Bold.Checked = ((Style & FontStyle.Bold) != 0);
			checkBox_Italic.Checked = ((Style & FontStyle.Italic) != 0);
			checkBox_UnderLine.Checked = ((Style & FontStyle.Underline) != 0);
			checkBox_Shadow.Checked = Shadow;
			switch(Alignment)
			{
				case TextAlignment.Left:
					radioButton_Left.Checked = true;
					break;
				case TextAlignment.Center:
					radioButton_Center.Checked = true;
					break;
				case TextAlignment.Right:
					radioButton_Right.Checked = true;
					break;
				case TextAlignment.Justify:
					radioButton_Justify.Checked = true;
					break;
			}
			// The line width is used directly as the combo index, so width n selects item n.
			combo_LineWidth.SelectedIndex = width;
		}
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MoveHandle != -1)
			{
				// Changes are applied only while the cursor is inside the picture box. PrevPos is
				// still updated below, so leaving and coming back does not cause a jump.
				if (0 <= e.X  && e.X <= pictureBox1.Bounds.Width && 0 <= e.Y && e.Y <= pictureBox1.Bounds.Height)
				{
					int			w = (int)LabelRect.Width, h = (int)LabelRect.Height;
					float	Ratio = 1;
					float	Rw = (float)w/DesignData.LabelSize.Width, Rh = (float)h/DesignData.LabelSize.Height;
					if (Rw <= Rh)
						Ratio = Rw;
					else
						Ratio = Rw;

					float	x, y;
					x = (e.Location.X - LabelRect.X)/Ratio;
					y = (e.Location.Y - LabelRect.Y)/Ratio;
					if (settingdata.Gridcheck && MoveHandle != 4)
					{
						// Snaps to the nearest grid multiple. With GridWidth 5, 12.4 gives
						// (int)(14.9/5) = 2, which is 10, and 13 gives 15. Moves (handle 4) are
						// left out because they snap by edges below.
						x = (int)((x + settingdata.GridWidth/2)/settingdata.GridWidth) * settingdata.GridWidth;
						y = (int)((y + settingdata.GridWidth/2)/settingdata.GridWidth) * settingdata.GridWidth;
					}
					SizeF	newsize;
					switch (MoveHandle)
					{
						case 0:		// LeftTop
							// Corner handles keep the opposite corner fixed. The size is sent
							// through CheckSize, which can enlarge one side to keep BaseRatio, and
							// the moving corner is then worked out again from the adjusted size.
							// Sizes of 0.1 or less are rejected.
							newsize = CheckSize(SelectObj.Position.Right-x, SelectObj.Position.Bottom-y);
							if (newsize.Width > 0.1 && newsize.Height > 0.1)
							{
								x = SelectObj.Position.Right - newsize.Width;
								y = SelectObj.Position.Bottom - newsize.Height;
								SelectObj.Position.Width = SelectObj.Position.Right - x;
								SelectObj.Position.X = x;
								SelectObj.Position.Height = SelectObj.Position.Bottom - y;
								SelectObj.Position.Y = y;
							}
							break;
						case 2:		// RightTop
							newsize = CheckSize(x-SelectObj.Position.Left, SelectObj.Position.Bottom-y);
							if (newsize.Width > 0.1 && newsize.Height > 0.1)
							{
								x = SelectObj.Position.Left+newsize.Width;
								y = SelectObj.Position.Bottom-newsize.Height;
								SelectObj.Position.Width = x - SelectObj.Position.X;
								SelectObj.Position.Height = SelectObj.Position.Bottom - y;
								SelectObj.Position.Y = y;
							}
							break;
						case 3:		// Left
							// Edge handles change only one dimension, keep at least 1 unit, and
							// skip the ratio check.
							if (SelectObj.Position.Right-x > 1)
							{
								SelectObj.Position.Width = SelectObj.Position.Right-x;
								SelectObj.Position.X = x;
							}
							break;
						case 5:		// Right
							if (x-SelectObj.Position.Left > 1)
							{
								SelectObj.Position.Width = x-SelectObj.Position.Left;
							}
							break;
						case 6:		// LeftBottom
							newsize = CheckSize(SelectObj.Position.Right-x, y-SelectObj.Position.Top);
							if (newsize.Width > 0.1 && newsize.Height > 0.1)
							{
								x = SelectObj.Position.Right - newsize.Width;
								y = SelectObj.Position.Top+newsize.Height;
								SelectObj.Position.Width = SelectObj.Position.Right - x;
								SelectObj.Position.X = x;
								SelectObj.Position.Height = y-SelectObj.Position.Y;
							}
							break;
						case 8:		// RightBottom
							newsize = CheckSize(x-SelectObj.Position.Left, y-SelectObj.Position.Top);
							if (newsize.Width > 0.1 && newsize.Height > 0.1)
							{
								x = SelectObj.Position.Left+newsize.Width;
								y = SelectObj.Position.Top+newsize.Height;
								SelectObj.Position.Width = x - SelectObj.Position.X;
								SelectObj.Position.Height = y - SelectObj.Position.Y;
							}
							break;
						case 9:
							// Handles 9 and 10 move the top-left and bottom-right points with no
							// minimum size or ratio check, so the width and height can go
							// negative.
							SelectObj.Position.Width = SelectObj.Position.Right-x;
							SelectObj.Position.Height = SelectObj.Position.Bottom-y;
							SelectObj.Position.X = x;
							SelectObj.Position.Y = y;
							break;
						case 10:
							SelectObj.Position.Width = x-SelectObj.Position.X;
							SelectObj.Position.Height = y-SelectObj.Position.Y;
							break;
						case 4:		// Rect
							if (settingdata.Gridcheck)
							{
								// With the grid on, the total offset from StartPos is applied to
								// StartRect rather than added up step by step, so snapping does
								// not drift. Whichever edge lies nearer a grid line is snapped.
								// With GridWidth 5, Left 12 and Width 7: setx1 = 10 (2 away) and
								// setx2 = 20 (1 away), so X = 20-7 = 13.
								float			offsetx = (e.X-StartPos.X)/Ratio;
								float			offsety = (e.Y-StartPos.Y)/Ratio;
								RectangleF		BaseRect = StartRect;
								BaseRect.Offset(offsetx,offsety);

								float		setx1 = (int)((BaseRect.Left+settingdata.GridWidth/2)/settingdata.GridWidth) * settingdata.GridWidth;
								float		setx2 = (int)((BaseRect.Right+settingdata.GridWidth/2)/settingdata.GridWidth) * settingdata.GridWidth;
								if (Math.Abs(BaseRect.Left-setx1) < Math.Abs(BaseRect.Right - setx2))
								{
									SelectObj.Position.X = setx1;
								}
								else
								{
									SelectObj.Position.X = setx2 - BaseRect.Width;
								}

								float		sety1 = (int)((BaseRect.Top+settingdata.GridWidth/2)/settingdata.GridWidth) * settingdata.GridWidth;
								float		sety2 = (int)((BaseRect.Bottom+settingdata.GridWidth/2)/settingdata.GridWidth) * settingdata.GridWidth;
								if (Math.Abs(BaseRect.Top-sety1) < Math.Abs(BaseRect.Bottom - sety2))
								{
									SelectObj.Position.Y = sety1;
								}
								else
								{
									SelectObj.Position.Y = sety2 - BaseRect.Height;
								}
							}
							else
							{
								// Without the grid, each mouse move adds the pixel change since
								// the previous event, scaled into label units.
								float	Offsetx = (e.X - PrevPos.X)/Ratio;
								float	Offsety = (e.Y - PrevPos.Y)/Ratio;
								SelectObj.Position.Offset(Offsetx, Offsety);
							}
							break;
					}
				}
				PrevPos = e.Location;
				pictureBox1.Invalidate();
			}

			// While dragging, the cursor keeps the shape of the handle being dragged. Otherwise it
			// shows the handle under the pointer, found with the same type rules as Paint.
			int			OverHandle = MoveHandle;
			if (MoveHandle == -1)
			{
				if (SelectObj != null)
				{
					int			w = (int)LabelRect.Width, h = (int)LabelRect.Height;
					float	Ratio = 1;
					float	Rw = (float)w/DesignData.LabelSize.Width, Rh = (float)h/DesignData.LabelSize.Height;
					if (Rw <= Rh)
						Ratio = Rw;
					else
						Ratio = Rw;

					float	x, y;
					x = (e.Location.X - LabelRect.X)/Ratio;
					y = (e.Location.Y - LabelRect.Y)/Ratio;

					RectangleF	r = SelectObj.GetFrameRect();
					if (SelectObj.ToString() == "IDJet.FigureObj" && (SelectObj as FigureObj).Type == FigureType.Rect)
					{
						OverHandle = Utils.CheckHandle(new PointF(x, y), r,POINT_TYPE.RECT4);
					}
					else if (SelectObj.ToString() == "IDJet.TextObj")
					{
						OverHandle = Utils.CheckHandle(new PointF(x, y), r,POINT_TYPE.RECT2);
					}
					else
					{
						OverHandle = Utils.CheckHandle(new PointF(x, y), r,POINT_TYPE.ELLIPSE4);
					}
				}
			}

			this.Cursor = Utils.GetCursors(OverHandle);
		}
		/// <summary>
		/// Keeps BaseRatio by enlarging the smaller side rather than shrinking the larger one. With
		/// BaseRatio 1.5, 30x30 becomes 45x30 and 30x10 becomes 30x20. Holding Shift lifts the
		/// ratio for figures and barcodes, but images and QR codes always keep it. Must run after
		/// MouseDown has set BaseRatio and SelectObj.
		/// </summary>
		private SizeF CheckSize(float Width, float Height)
		{
			bool			ShiftKey = false;
			if ((ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				ShiftKey = true;
			}

			SizeF	NewSize = new SizeF(Width, Height);
			if ((SelectObj.ToString() == "IDJet.FigureObj" && (ShiftKey == false)) || 
				(SelectObj.ToString() == "IDJet.BarcodeObj" && (ShiftKey == false)) ||
				SelectObj.ToString() == "IDJet.ImageObj" || SelectObj.ToString() == "IDJet.QRcodeObj")
			{
				// 元の比率を保持する
				//
				float		Rate = Width/Height;
				if (BaseRatio > Rate)
				{
					NewSize.Width = Height * BaseRatio;
				}
				else
				{
					NewSize.Height = Width / BaseRatio;
				}
			}
			return NewSize;
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MoveHandle != -1)
			{
				// Ending the drag brings MoveHandle back to -1, so later moves only update the
				// cursor.
				MoveHandle = -1;

				pictureBox1.Invalidate();
			}
		}

		private void pictureBox1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				int			w = (int)LabelRect.Width, h = (int)LabelRect.Height;
				float	Ratio = 1;
				float	Rw = (float)w/DesignData.LabelSize.Width, Rh = (float)h/DesignData.LabelSize.Height;
				if (Rw <= Rh)
					Ratio = Rw;
				else
					Ratio = Rw;

				float	x, y;
				x = (e.Location.X - LabelRect.X)/Ratio;
				y = (e.Location.Y - LabelRect.Y)/Ratio;

				// The double-click runs its own hit test, so it works even when the first click of
				// the pair started a drag.
				BaseObj			target = DesignData.SelectObj(x, y);
				// ヒットテストしてさらに扇形の場合はダイアログ表示
				if (target != null && target.DataName == "扇形")
				{
					// The object is selected and painted first, and DoEvents lets the repaint show
					// before the modal dialog blocks the UI thread.
					MoveHandle = -1;
					SelectObj = target;
					pictureBox1.Invalidate();
					Application.DoEvents();

					Point	pt = e.Location;
					Fan		fan = new Fan();
					// The dialog opens at the click point in screen coordinates. Both angles pass
					// through int, so fractional angles are shortened when shown.
					fan.Left = pictureBox1.PointToScreen(pt).X;
					fan.Top = pictureBox1.PointToScreen(pt).Y;
					fan.StartAngle = (int)((FigureObj)target).StartAngle;
					fan.EndAngle = (int)((FigureObj)target).EndAngle;
					fan.ShowDialog();
					// The object changes only on OK. Cancel leaves the angles or text as they
					// were.
					if (fan.DialogResult == DialogResult.OK)
					{
						((FigureObj)target).StartAngle = fan.StartAngle;
						((FigureObj)target).EndAngle = fan.EndAngle;
						pictureBox1.Invalidate();
					}
					fan.Dispose();
				}
				else if (target != null && target.DataName == "テキスト")
				{
					MoveHandle = -1;
					SelectObj = target;
					pictureBox1.Invalidate();
					Application.DoEvents();

					Point	pt = e.Location;
					EditText	editText = new EditText();
					editText.Left = pictureBox1.PointToScreen(pt).X;
					editText.Top = pictureBox1.PointToScreen(pt).Y;
					editText.textBox1.Text = target.DrawText;
					editText.ShowDialog();
					if (editText.DialogResult == DialogResult.OK)
					{
						target.DrawText = editText.textBox1.Text;
						pictureBox1.Invalidate();
					}
					editText.Dispose();
				}
			}			
		}
		private void button_Top_Click(object sender, System.EventArgs e)
		{
			// Rows run from 0 to MaxRow-1. Each button calls UpdateData and repaints only when
			// CurrentRow actually changes.
			if (CurrentRow != 0)
			{
				CurrentRow = 0;
				UpdateData();
				pictureBox1.Invalidate();
			}
		}

		private void button_Prev_Click(object sender, System.EventArgs e)
		{
			if (CurrentRow > 0)
			{
				CurrentRow -= 1;
				UpdateData();
				pictureBox1.Invalidate();
			}
		}

		private void button_Next_Click(object sender, System.EventArgs e)
		{
			if (CurrentRow < MaxRow - 1)
			{
				CurrentRow += 1;
				UpdateData();
				pictureBox1.Invalidate();
			}
		}

		private void button_End_Click(object sender, System.EventArgs e)
		{
			if (CurrentRow < MaxRow - 1)
			{
				CurrentRow = MaxRow - 1;
				UpdateData();
				pictureBox1.Invalidate();
			}
		}
		/// <summary>
		/// Resets all four navigation images to their normal forms, then swaps in the "2" forms at
		/// the ends: Top and Prev on row 0, Next and End on the last row or when there are no rows.
		/// Each button is invalidated so the new image is drawn.
		/// </summary>
		public void ChangeCount()
		{
			button_Top.BackgroundImage =  global::IDJet.Properties.Resources.btn_toHead;
			button_End.BackgroundImage =  global::IDJet.Properties.Resources.btn_toLast;
			button_Prev.BackgroundImage =  global::IDJet.Properties.Resources.btn_toBefore;
			button_Next.BackgroundImage =  global::IDJet.Properties.Resources.btn_toNext;
			if (this.CurrentRow == 0)
			{
				button_Top.BackgroundImage =  global::IDJet.Properties.Resources.btn_toHead2;
				button_Prev.BackgroundImage =  global::IDJet.Properties.Resources.btn_toBefore2;

			}
			if (this.CurrentRow == this.MaxRow - 1 || this.MaxRow == 0)
			{
				button_End.BackgroundImage =  global::IDJet.Properties.Resources.btn_toLast2;
				button_Next.BackgroundImage =  global::IDJet.Properties.Resources.btn_toNext2;
			}
			button_Top.Invalidate();
			button_Prev.Invalidate();
			button_End.Invalidate();
			button_Next.Invalidate();
		}

		public void button_clear_Click(object sender, System.EventArgs e)
		{
			DialogResult	result = MessageBox.Show("現在のデザインが失われますが、実行しますか？", "デザインをクリア", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
			if (result == DialogResult.OK)
			{
				// The design is reset before the selection is cleared, so nothing points into the
				// old objects. UpdateSelection and UpdateData then rebuild the UI from the new
				// data.
				InitialData();
				SelectObj = null;
				MoveHandle = -1;
				UpdateSelection();
				UpdateData();
				pictureBox1.Invalidate();
			}
		}

		public void button_Load_Click(object sender, System.EventArgs e)
		{
			DialogResult	result = MessageBox.Show("デザインを読み込みます。\n現在のデザインは失われます。よろしいですか？", "デザインを読み込み", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
			if (result != DialogResult.OK)
			{
				return;
			}
			OpenFileDialog	FileDialog = new OpenFileDialog();
			FileDialog.Filter = "デザインデータ(*.IDD)|*.IDD";
			FileDialog.Title = "デザインファイル名を設定してください";
			FileDialog.RestoreDirectory = true;

			if (FileDialog.ShowDialog() == DialogResult.OK)
			{
				// ファイル名
				string		FileName = FileDialog.FileName;

				// When loading fails, InitialData replaces whatever DesignData holds, and the user
				// sees an empty design.
				if (!LoadDesignData(FileName))
				{
					MessageBox.Show("デザインの読み込みに失敗しました", "デザインを読み込み");
					InitialData();
				}

				// The selection and drag state are cleared after both success and failure, since
				// the old SelectObj belongs to the replaced design.
				SelectObj = null;
				MoveHandle = -1;
				UpdateSelection();
				UpdateData();
				pictureBox1.Invalidate();
			}
		}
		/// <summary>
		/// Returns false when the file is missing or reading it throws. On success, DesignData is
		/// replaced by the deserialized LabelInfo. The stream is closed in finally on every path.
		/// </summary>
		private bool LoadDesignData(string FileName)
		{
			bool		Loaded = true;

			if (File.Exists(FileName))
			{
				FileStream	file = null;
				try
				{
					file = new FileStream(FileName, FileMode.Open, FileAccess.Read);
					BinaryFormatter		Formatter = new BinaryFormatter();
					// 他から受け取ったファイルも読むので、デザインに使う型だけを許す
					Formatter.Binder = new MainForm.ItemsBinder();
        			DesignData = (LabelInfo)Formatter.Deserialize(file);
				}
				catch
				{
	  				Loaded = false;
				}
				finally
				{
					if(file != null)
					{
						file.Close();
					}
				}
			}
			else
			{
  				Loaded = false;
			}
			return Loaded;
		}	
		public void button_Save_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog	FileDialog = new SaveFileDialog();
			FileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// The suggested name joins the date, the hour and the minute, with no zero padding. At
			// 9:05 the time part is "95".
			FileDialog.FileName = DateTime.Today.ToString("yyyyMMdd") + DateTime.Now.TimeOfDay.Hours.ToString()
			+ DateTime.Now.TimeOfDay.Minutes.ToString()+ "_IDJetDesignData";
			FileDialog.Filter = "デザインデータ(*.IDD)|*.IDD";
			FileDialog.Title = "デザインファイル名を設定してください";
			FileDialog.RestoreDirectory = true;

			if (FileDialog.ShowDialog() == DialogResult.OK)
			{
				// ファイル名
				string		FileName = FileDialog.FileName;

				if (!SaveDesignData(FileName))
				{
					MessageBox.Show("デザインの保存に失敗しました", "デザインを保存");
				}
			}
		}
		/// <summary>
		/// Any existing file is deleted first, and the new one is opened with CreateNew. If
		/// deletion throws, nothing is written and false is returned. CreateNew also fails if the
		/// file exists by the time it is opened.
		/// </summary>
		private bool SaveDesignData(string FileName)
		{
			bool		Saved = true;
			
			try
			{
				if (File.Exists(FileName))
				{
					File.Delete(FileName);
				}
			}
			catch
			{
			    Saved=false;
			}
			if (Saved)
			{
				// シリアライズ
				//
				FileStream	file = null;
				try
				{
					file = new FileStream(FileName, FileMode.CreateNew, FileAccess.Write);
					BinaryFormatter		Formatter = new BinaryFormatter();
        			Formatter.Serialize(file, DesignData);
				}
				catch
				{
	  				Saved = false;
				}
				finally
				{
					if(file != null)
					{
						file.Close();
					}
				}
			}
			return Saved;
		}

		private void button_Landscape_Click(object sender, System.EventArgs e)
		{
			// Switching sets an 85x54 label and a 90x60 print area, in LabelSize units, after the
			// user confirms. The portrait button applies the same sizes swapped.
			if (DesignData.LabelSize.Width != 85 && DesignData.LabelSize.Height != 54)
			{
				// 横型に切り替え
				//
				if (MessageBox.Show("横型カードに切り替えます。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					DesignData.LabelSize.Width = 85;
					DesignData.LabelSize.Height = 54;
					DesignData.PrintSize.Width = 90;
					DesignData.PrintSize.Height = 60;
					pictureBox1.Invalidate();
				}
			}
		}

		private void button_Portrait_Click(object sender, System.EventArgs e)
		{
			if (DesignData.LabelSize.Width != 54 && DesignData.LabelSize.Height != 85)
			{
				// 縦型に切り替え
				//
				if (MessageBox.Show("縦型カードに切り替えます。\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					DesignData.LabelSize.Width = 54;
					DesignData.LabelSize.Height = 85;
					DesignData.PrintSize.Width = 60;
					DesignData.PrintSize.Height = 90;
					pictureBox1.Invalidate();
				}
			}
		}
	}
}
