/*
 * Draws a vector shape (line, rectangle, ellipse or pie sector) inside the inherited Position
 * rectangle, choosing it by Type and using LineColor, FillColor and a pen width looked up from
 * LineWidthTable.
 */
using System;
using System.Drawing;

namespace IDJet
{
	[Serializable]
	public class FigureObj : BaseObj
	{
		/// <summary>
		/// LineWidth indexes this table, so it must stay within 0..10; entry 0 is never used for
		/// drawing because outlines are skipped when LineWidth is 0.
		/// </summary>
		static float[] LineWidthTable = new float[] {-1,0,0.1f,0.2f,0.3f,0.4f,0.5f,0.6f,0.7f,0.8f,1.0f};
		public FigureType Type;
		public int LineWidth;
		public Color LineColor;
		public Color FillColor;
		
		public float StartAngle = 225;
		public float EndAngle = 315;
		
		public FigureObj()
		{
		}
		
		public override void Draw( Graphics g , float ratio , bool Printing )
		{
			Pen linepen = new Pen(LineColor,LineWidthTable[LineWidth]);
			SolidBrush fillbrush = new SolidBrush(FillColor);
			switch(Type)
			{
			case FigureType.Line:if(LineWidth > 0)g.DrawLine(linepen,Position.Left,Position.Top,Position.Right,Position.Bottom);break;
			case FigureType.Rect:
				g.FillRectangle(fillbrush,Position.Left,Position.Top,Position.Width,Position.Height);if(LineWidth>0)g.DrawRectangle(linepen,Position.Left,Position.Top,Position.Width,Position.Height);break;
			case FigureType.Ellipse:
				g.FillEllipse(fillbrush,Position.Left,Position.Top,Position.Width,Position.Height);if(LineWidth>0)g.DrawEllipse(linepen,Position.Left,Position.Top,Position.Width,Position.Height);break;
			case FigureType.Fan:
				// Sweep is end minus start, truncated to whole degrees and wrapped to positive:
				// the defaults 225 and 315 give 90; start 315 and end 45 give -270 + 360 = 90.
				int dangle = (int)(EndAngle-StartAngle);
				if(dangle < 0) dangle += 360;
				g.FillPie(fillbrush,Position.Left,Position.Top,Position.Width,Position.Height,StartAngle,dangle);
				if(LineWidth>0)g.DrawPie(linepen,Position.Left,Position.Top,Position.Width,Position.Height,StartAngle,dangle);
				break;
			}
			linepen.Dispose();
			fillbrush.Dispose();
		}
	}
}
