/*
 * Static helpers for an interactive selection frame and for print preview. DrawSelection paints a
 * frame and its small square grab handles for one of three frame kinds. CheckHandle tests a point
 * against those same handle squares, and both use a 3-pixel half-size, so the hit areas match what
 * is drawn. The code CheckHandle returns feeds GetCursors to pick the mouse cursor, while
 * CheckMoveHandle and CheckPoint support plain dragging by testing the inside of a frame and
 * clamping a point to a bounding rectangle. ShowPreview opens a modal print preview whose toolbar
 * print button is wired to print the document.
 */
using System.Windows.Forms;
using System.Drawing;
using AxQRMAKERADLib;
using System.Drawing.Drawing2D;

namespace IDJet
{
    /// <summary>
    /// No instance state is kept; every member is static, so calls can come in any order.
    /// </summary>
    class Utils
    {
        /// <summary>
        /// 枠内容を作成するメソッド
        /// フレーム枠作成
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="nType"></param>
        public static void DrawSelection(Graphics g, RectangleF rect, int nType)
        {
            // フレームの色を作成
            Pen pen = new Pen(Color.Gray, 1.0f);
            // フレーム作成
            switch (nType)
            {
                case POINT_TYPE.RECT4:
                case POINT_TYPE.RECT2:
                    RectangleF rct = rect; 
                    rct.Inflate(-1, -1);
                    g.DrawRectangle(pen, rct.Left, rct.Top, rct.Width, rct.Height);
                    rct.Inflate(2, 2);
                    g.DrawRectangle(pen, rct.Left, rct.Top, rct.Width, rct.Height);
                    // The white pen is drawn over the same outer rectangle, so it covers the gray
                    // outer line just drawn.
                    Pen p = new Pen(Color.White, 1.0f);
                    g.DrawRectangle(p, rct.Left, rct.Top, rct.Width, rct.Height);
                    // Only the white pen is disposed here; the gray pen is still needed for the
                    // handles below and is disposed at the end.
                    p.Dispose();
                    break;
                default:
                    break;
            }

            // Handles are drawn after the frame so they paint on top of it. ELLIPSE4 gets handles
            // but no frame.
            switch (nType)
            {
                // ハンドル作成
                case POINT_TYPE.RECT4: // 四隅
                    // Each handle is a 6x6 square centered on a corner of rect, filled white and
                    // outlined gray. r2 is moved rather than rebuilt, so the order of steps
                    // matters: changing X, then Y, then X again walks top-left, top-right,
                    // bottom-right, bottom-left.
                    RectangleF r2 = new RectangleF(rect.Left - 3, rect.Top - 3, 6, 6);   // 左上
                    g.FillRectangle(Brushes.White, r2);   
                    g.DrawRectangle(pen, r2.Left, r2.Top, r2.Width, r2.Height);   // 枠線を描く //左上
                    r2.X = rect.Right - 3;  // 右上
                    g.FillRectangle(Brushes.White, r2);
                    g.DrawRectangle(pen, r2.Left, r2.Top, r2.Width, r2.Height);
                    r2.Y = rect.Bottom - 3; // 右下
                    g.FillRectangle(Brushes.White, r2);
                    g.DrawRectangle(pen, r2.Left, r2.Top, r2.Width, r2.Height);
                    r2.X = rect.Left - 3;   // 左下
                    g.FillRectangle(Brushes.White, r2);
                    g.DrawRectangle(pen, r2.Left, r2.Top, r2.Width, r2.Height);
                    break;
                case POINT_TYPE.RECT2:
                    // RECT2 handles sit at the vertical middle of the left and right edges; for
                    // Top 20 and Bottom 70 the center is 45, so each square spans Y 42 to 48.
                    RectangleF r3 = new RectangleF(rect.Left - 3, (rect.Top + rect.Bottom) / 2 - 3, 6, 6);   // 左
                    g.FillRectangle(Brushes.White, r3);
                    g.DrawRectangle(pen, r3.Left, r3.Top, r3.Width, r3.Height); 
                    r3.X = rect.Right - 3;  // 右
                    g.FillRectangle(Brushes.White, r3);
                    g.DrawRectangle(pen, r3.Left, r3.Top, r3.Width, r3.Height);
                    break;
                // ELLIPSE4 gets only two handles, top-left and bottom-right, which match codes 9
                // and 10 in CheckHandle.
                case POINT_TYPE.ELLIPSE4:
                    RectangleF r4 = new RectangleF(rect.Left - 3, rect.Top - 3, 6, 6);   // 左上
                    g.FillRectangle(Brushes.White, r4);
                    g.DrawRectangle(pen, r4.Left, r4.Top, r4.Width, r4.Height); 
                    r4.X = rect.Right - 3;  r4.Y = rect.Bottom - 3; // 右下
                    g.FillRectangle(Brushes.White, r4);
                    g.DrawRectangle(pen, r4.Left, r4.Top, r4.Width, r4.Height);
                    break;
                default:
                    break;
            }
            pen.Dispose();
        }

        /// <summary>
        /// ハンドル判定
        /// </summary>
        /// <param name="e"></param>
        /// <param name="MoveFrameRect"></param>
        /// <param name="nType"></param>
        /// <returns></returns>
        public static int CheckHandle(PointF e, RectangleF MoveFrameRect, int nType)
        {
            // A return of -1 means the point missed the frame. The codes are laid out like a 3x3
            // grid: 0/2/6/8 are corners, 3/5 are the left and right middles, and 4 is the inside.
            // Codes 9 and 10 are the top-left and bottom-right handles of ELLIPSE4.
            int nIndex = -1;
 
            switch (nType)
            {
                // RECT4 first picks the top or bottom band, each running from edge-3 to edge+3
                // inclusive, and then requires X to fall in the left or right band; adding 2 turns
                // 0 into 2 and 6 into 8. A point in a row band but between the corners is reset to
                // -1. For a frame with Left 10, Top 20, Right 110 and Bottom 70, the point (108,
                // 72) lies in 67..73, giving 6, and 108 lies in 107..113, so the result is 8.
                case POINT_TYPE.RECT4: // 四隅
                    // Top is tested before Bottom, so on a frame 6 pixels tall or less, where the
                    // two bands overlap, the top row wins.
                    if (MoveFrameRect.Top - 3 <= e.Y && e.Y <= MoveFrameRect.Top + 3) // 上のとき
                    { nIndex = 0; }
                    else if (MoveFrameRect.Bottom - 3 <= e.Y && e.Y <= MoveFrameRect.Bottom + 3) // 下のとき
                    { nIndex = 6; }

                    if (nIndex != -1)
                    {
                        if (MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3)		// 左のとき
                        { nIndex = nIndex; } 
                        else if (MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3)		// 右のとき
                        { nIndex = nIndex + 2; } 
                        else { nIndex = -1; }
                    }
                    break;
                case POINT_TYPE.RECT2:
                    // This is the same midpoint DrawSelection uses, so the hit area lines up with
                    // the drawn handle square.
                    float fCenter_Y = (MoveFrameRect.Top + MoveFrameRect.Bottom) / 2;
                    if (fCenter_Y - 3 <= e.Y && e.Y <= fCenter_Y + 3) // 左右のとき（真ん中をつかんだとき）
                    {
                        if (MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3)
                        { nIndex = 3; }	// 左のとき
                        else if (MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3)
                        { nIndex = 5; }	// 右のとき
                    } break;
                // X and Y must both be within 3 pixels of the same corner, and only the top-left
                // and bottom-right corners are tested.
                case POINT_TYPE.ELLIPSE4:
                    if (MoveFrameRect.Top - 3 <= e.Y && e.Y <= MoveFrameRect.Top + 3 && MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3) // 左上のとき		
                    { nIndex = 9; }
                    else if (MoveFrameRect.Bottom - 3 <= e.Y && e.Y <= MoveFrameRect.Bottom + 3 && MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3) // 右下のとき
                    { nIndex = 10; }
                    break;
                default:
                    break;
            }

            // A point that hits no handle, including any point under an unknown nType, falls
            // through to this inside test. The strict comparisons mean a point exactly on an edge
            // is not inside. A handle hit is never replaced, because the test runs only while
            // nIndex is still -1.
            if (nIndex == -1 && MoveFrameRect.Left < e.X && e.X < MoveFrameRect.Right && MoveFrameRect.Top < e.Y && e.Y < MoveFrameRect.Bottom) // 枠内のとき 
            { nIndex = 4; } 
   
            return nIndex;
        }

        /// <summary>
        /// ハンドル判定(移動）
        /// </summary>
        /// <param name="e"></param>
        /// <param name="MoveFrameRect"></param>
        /// <returns></returns>
        public static int CheckMoveHandle(Point e, Rectangle MoveFrameRect)
        {
            // Unlike CheckHandle, this ignores handles and uses integer pixels: it returns 4 for a
            // point strictly inside the frame and -1 otherwise, including a point on the edge
            // itself.
            int nIndex = -1;
            
            if (MoveFrameRect.Left < e.X && e.X < MoveFrameRect.Right && MoveFrameRect.Top < e.Y && e.Y < MoveFrameRect.Bottom) // 枠内のとき 
            { nIndex = 4; } 

            return nIndex;
        }
        /// <summary>
        /// 画像サイズの端まで移動可能とする移動判定
        /// </summary>
        /// <param name="p"></param>
        /// <param name="BaseFrameRect"></param>
        /// <returns></returns>
        public static Point CheckPoint(Point p, Rectangle BaseFrameRect)
        {
            // Each axis is clamped separately to the inclusive ranges Left..Right and Top..Bottom,
            // so a point can end exactly on Right or Bottom. For a base of (0, 0, 640, 480), p
            // (700, -5) becomes (640, 0). Point is a struct, so the caller's value changes only
            // through the return value.
            if (p.X < BaseFrameRect.Left)
            {
                p.X = BaseFrameRect.Left;
            }

            if (p.X > BaseFrameRect.Right)
            {
                p.X = BaseFrameRect.Right;
            }

            if (p.Y < BaseFrameRect.Top)
            {
                p.Y = BaseFrameRect.Top;
            }

            if (p.Y > BaseFrameRect.Bottom)
            {
                p.Y = BaseFrameRect.Bottom;
            }

            return p;
        }

        /// <summary>
        /// 印刷プレビューを画面の左上に 1024 × 768 で開く（デザイン画面と印刷画面のプレビューボタン）
        /// </summary>
        /// <param name="document"></param>
        public static void ShowPreview(System.Drawing.Printing.PrintDocument document)
        {
            // Mono は前のプレビューの PrintController が残っていると新しいプレビューが空になるので戻す
            document.PrintController = new System.Drawing.Printing.StandardPrintController();
            // The dialog is modal: ShowDialog blocks until the preview is closed, and only then is
            // the dialog disposed.
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.Document = document;
            // A new dialog is built on each call, so the print handler is attached once per
            // preview and does not pile up across previews.
            ConnectPrintButton(dialog);
            dialog.SetBounds(0, 0, 1024, 768);
            dialog.ShowDialog();
            dialog.Dispose();
        }

        /// <summary>
        /// プレビューの印刷ボタンで文書の Print() を呼ぶ（Mono のプレビューの印刷ボタンは何もしないため）
        /// </summary>
        /// <param name="dialog"></param>
        private static void ConnectPrintButton(PrintPreviewDialog dialog)
        {
            // Only the dialog's direct child controls are scanned, and each ToolBar found among
            // them gets the handler.
            foreach (Control control in dialog.Controls)
            {
                ToolBar bar = control as ToolBar;
                if (bar != null)
                {
                    bar.ButtonClick += delegate(object sender, ToolBarButtonClickEventArgs e)
                    {
                        // The first toolbar button is treated as print; this handler does nothing
                        // for clicks on any other button.
                        if (e.Button == bar.Buttons[0])
                        {
                            // The current controller is saved and put back after Print, so the
                            // preview keeps its own controller while the actual print runs through
                            // a StandardPrintController.
                            System.Drawing.Printing.PrintController controller = dialog.Document.PrintController;
                            dialog.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                            dialog.Document.Print();
                            dialog.Document.PrintController = controller;
                        }
                    };
                }
            }
        }

        /// <summary>
        /// カーソルのスタイル判定
        /// </summary>
        /// <param name="Handle"></param>
        /// <returns></returns>
        public static Cursor GetCursors(int Handle)
        {
            // Codes without a case, such as -1 for a miss, or 1 and 7, leave the default cursor.
            Cursor cursor = Cursors.Default;

            switch (Handle)
            {
                // Opposite corners share a diagonal: top-left and bottom-right resize along NW-SE,
                // and the other two corners along NE-SW.
                case 0:							// 左上
                    cursor = Cursors.SizeNWSE;
                    break;
                case 2:							// 右上
                    cursor = Cursors.SizeNESW;
                    break;
                case 6:							// 左下
                    cursor = Cursors.SizeNESW;
                    break;
                case 8:							// 右下
                    cursor = Cursors.SizeNWSE;
                    break;
                case 4:							// 内部分
                    cursor = Cursors.SizeAll;
                    break;
                case 3:							// 左
                case 5:							// 右
                    cursor = Cursors.SizeWE;
                    break;
                // Both ELLIPSE4 handle codes from CheckHandle, 9 and 10, show a cross.
                case 9:
                    cursor = Cursors.Cross;
                    break;
                case 10:
                    cursor = Cursors.Cross;
                    break;
            }
            return cursor;
        }
    }  
}
