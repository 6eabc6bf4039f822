/*
 * Draws a bitmap loaded from the file named by DrawText, reloading it on every Draw call; when no
 * bitmap loads, a placeholder label is drawn on screen but not when printing.
 */
using System;
using System.Drawing;
using System.IO;

namespace IDJet
{
	[Serializable]
	public class ImageObj : BaseObj
	{
		public Bitmap Image;
		public ImageObj()
		{
		}
		
		public ImageObj(string FileName)
		{
			Image = new Bitmap(FileName);
		}
		
		public void Load(string FileName)
		{
			if(Image != null)
			{
				Image.Dispose();
				Image = null;
			}
			// A missing or unreadable file leaves Image null, which sends Draw to the placeholder
			// branch.
			if(File.Exists(FileName))
			{
				try{
					Image = new Bitmap(FileName);
				}catch{};
			}
		}
		
		public override void Draw( Graphics g, float ratio, bool Printing )
		{
			this.Load(DrawText);
			if(Image!=null)	//画像が登録されている
			{
				RectangleF f = Position;
				
				if(DataName != "画像")	//画像スロットではない
				{
					float bw = f.Width;
					float bh = f.Height;
					float w = Image.Width/bw;
					float h = Image.Height/bh;
					if(w >= h )
					{
						bh = bw * Image.Height/Image.Width;
					}
					else
					{
						bw = bh * Image.Width/Image.Height;
					}
					// Shrinks to fit while keeping the aspect ratio, centred: a 400x100 image in a
					// 100x50 box gives w=4 and h=2, so bh=25 and f becomes 100x25, inset 12.5 at
					// top and bottom.
					f.Inflate( -(f.Width-bw)/2,-(f.Height-bh)/2 );
				}
				g.DrawImage(Image,f);
			}
			else
			{
				if(!Printing)
				{
					StringFormat fmt = new StringFormat();
					fmt.Alignment = StringAlignment.Center;
					fmt.LineAlignment = StringAlignment.Center;
					SolidBrush br = new SolidBrush(Color.Black);
					float r = Position.Height/20;
					// The font size scales with box height but never drops below 3.
					if(r < 1)r=1;
					Font ft = new Font("ＭＳ Ｐゴシック",3*r);
					g.DrawString("個人\n画像",ft,br,Position,fmt);
					ft.Dispose();
					br.Dispose();
					fmt.Dispose();
				}
			}
		}
	}
}
