/*
 * Handles the design panel's object list, drag reordering, the object edit and delete menus, font
 * size entry, the preview dialog and print start. The ObjectListView shows DesignData.OptionData
 * in reverse, so list row i stands for OptionData[Count - 1 - i]. Each handler that maps a row to
 * an object uses this formula, and RefreshObjectList rebuilds the rows from OptionData after a
 * change. Handlers share SelectObj as the current object and call pictureBox1.Invalidate so the
 * canvas repaints with the new data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using IDJet;
using Microsoft.Win32;
using System.IO;

namespace IDJet
{
    //設定パネルクラス
    public partial class Control_Design : UserControl
    {
        //P18チェックボックスチェックイベント
        private void checkBox_P18_CheckedChanged(object sender, EventArgs e)
        {
            // PersonaData is zero-based, so index 17 backs the P18 checkbox. Turning it on makes
            // it the selected object, and turning it off clears the selection.
            DesignData.PersonaData[17].Enable = checkBox_P18.Checked;
            if (DesignData.PersonaData[17].Enable == true)
            {
                SelectObj = DesignData.PersonaData[17];
            }
            else
            {
                SelectObj = null;
            }
            FontUpdate();
            pictureBox1.Invalidate();
        }

        //P19チェックボックスチェックイベント
        private void checkBox_P19_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as P18, with index 18 backing P19.
            DesignData.PersonaData[18].Enable = checkBox_P19.Checked;
            if (DesignData.PersonaData[18].Enable == true)
            {
                SelectObj = DesignData.PersonaData[18];
            }
            else
            {
                SelectObj = null;
            }
            FontUpdate();
            pictureBox1.Invalidate();
        }

        //オブジェクトリスト追加
        private void AddObjectList(BaseObj obj)
        {
            int num;
            // Rows are rebuilt from OptionData in reverse, the same way as RefreshObjectList, and
            // then obj becomes the selection. With OptionData [A, B, C] the rows read C, B, A.
            ObjectListView.BeginUpdate();
            ObjectListView.Items.Clear();
            for (num = DesignData.OptionData.Count - 1; num >= 0; num--)
            {
                ObjectListView.Items.Add(DesignData.OptionData[num].DataName);
            }
            ObjectListView.EndUpdate();
            SelectObj = obj;
        }

        //オブジェクトリスト削除
        private void DeleteObjectList(int num)
        {
            // Removes only the row and leaves OptionData unchanged, so the row-to-object mapping
            // stays valid only if the matching OptionData entry is removed too.
            ObjectListView.Items.RemoveAt(num);
        }

        //オブジェクトリスト再表示
        private void RefreshObjectList()
        {
            int num;
            // BeginUpdate and EndUpdate suspend repainting while all rows are cleared and
            // re-added, so row i again shows OptionData[Count - 1 - i] after any change to
            // OptionData.
            ObjectListView.BeginUpdate();
            ObjectListView.Items.Clear();
            for (num = DesignData.OptionData.Count - 1; num>= 0; num--)
            {
                ObjectListView.Items.Add(DesignData.OptionData[num].DataName);
            }
            ObjectListView.EndUpdate();
        }

        //オブジェクトリスト要素ドラッグ処理
        private void ObjectListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The ListViewItem itself is the drag payload, which is why DragEnter and DragDrop
            // test for that type. Move is the only effect offered.
            ObjectListView.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        //オブジェクトリストエンターイベント
        private void ObjectList_DragEnter(object sender, DragEventArgs e)
        {
            //ドラッグされているデータがListViewItemか調べる
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                //ListViewItemの場合は、移動とする
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                //ListViewItem以外の場合は、受け入れない
                e.Effect = DragDropEffects.None;
            }
        }

        //オブジェクトリストドラッグオーバーイベント
        private void ObjectListView_DragOver(object sender, DragEventArgs e)
        {
            // Only highlights the row under the pointer as drop feedback, after converting the
            // screen point to client coordinates.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                //マウスポインタがある位置のアイテムを探す
                Point pnt = ObjectListView.PointToClient(new Point(e.X, e.Y));
                //ListViewItemのDragOverイベント
                ListViewItem itemOver = ObjectListView.GetItemAt(pnt.X, pnt.Y);
                if (itemOver != null)
                {
                    itemOver.Selected = true;
                    return;
                }
            }
        }

        //オブジェクトリストドロップイベント
        private void ObjectList_DragDrop(object sender, DragEventArgs e)
        {
            //ドロップされたデータが、ListViewItemか調べる
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                //ドロップされたデータを取得
                ListViewItem itemDrag = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                //マウスポインタがある位置のアイテムを探す
                Point pnt = ObjectListView.PointToClient(new Point(e.X, e.Y));
                ListViewItem itemDrop = ObjectListView.GetItemAt(pnt.X, pnt.Y);
                //どこにもドロップされていないときは末尾にドロップされたこととする
                int iDrop, count;
                // A drop below the last row counts as a drop on the last row. A target above the
                // dragged row moves the target index up by one.
                iDrop = ObjectListView.Items.IndexOf(itemDrop);
                if (iDrop == -1)
                {
                    iDrop = ObjectListView.Items.Count - 1;
                }
                //ドラッグされた要素がドロップ要素より上にあった場合は１つ減らす
                else if (iDrop < itemDrag.Index)
                {
                    iDrop--;
                }
                
                // count turns the row index into an OptionData index, clamped at 0, and the
                // dragged object is inserted there while its old entry still exists. Example:
                // OptionData [A, B, C, D] shows rows D, C, B, A. Dragging A (row 3) onto C (row 1)
                // gives iDrop 0 and count 3, so OptionData becomes [A, B, C, A, D].
                count = ObjectListView.Items.Count - 1 - iDrop;
                if (0 > count)
                {
                    count = 0;
                }
                DesignData.OptionData.Insert(count, DesignData.OptionData[ObjectListView.Items.Count - 1 - itemDrag.Index]);
                if (0 > iDrop)
                {
                    iDrop = 0;
                }
                // A row is inserted as well, so both collections grow by one, and itemDrag.Index
                // shifts when the new row lands before it. In the example it goes from 3 to 4.
                ListViewItem drop = ObjectListView.Items.Insert(iDrop, itemDrag.Text);
                //ドロップされた位置のアイテムを選択する
                drop.Selected = true;
                
                
                // With both collections grown, the same reverse formula still finds the old entry:
                // 5 - 1 - 4 = 0, the original A, which is kept for selection.
                BaseObj dragData = DesignData.OptionData[ObjectListView.Items.Count - 1 - itemDrag.Index];
                // Removing the old entry and its row completes the move. In the example OptionData
                // becomes [B, C, A, D].
                if (e.Effect == DragDropEffects.Move)
                {
                    //ドラッグされたアイテムを削除する
                    DesignData.OptionData.RemoveAt(DesignData.OptionData.Count - 1 - itemDrag.Index);
                    ObjectListView.Items.Remove(itemDrag);
                }
                
                // The rows are rebuilt from OptionData, so the list shows the final order (D, A,
                // C, B in the example) whatever row was inserted above.
                RefreshObjectList();
                pictureBox1.Invalidate();

                SelectObj = dragData;
                return;
            }
        }

        public void UpdatePicture()
        {
            // Public so code outside this control can request a canvas repaint. Invalidate only
            // queues the repaint.
            pictureBox1.Invalidate();
        }

        //オブジェクト削除メニュー実行イベント
        private void toolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            if (SelectObj != null)
            {
                // Matches by reference, removes the first occurrence, rebuilds the rows and clears
                // the selection because the object is gone. A selected object that is not in
                // OptionData is left alone.
                for (int i = 0; i < DesignData.OptionData.Count;i++ )
                {
                    if (DesignData.OptionData[i] == SelectObj)
                    {
                        DesignData.OptionData.RemoveAt(i);
                        RefreshObjectList();
                        pictureBox1.Invalidate();
                        SelectObj = null;
                        return;
                    }
                }
            }
        }

        //オブジェクト編集メニュー実行イベント
        private void ToolStripMenuItem2_Edit_Click(object sender, EventArgs e)
        {
            if (SelectObj != null)
            {
                // Objects are told apart by DataName. The fan figure opens the angle dialog at the
                // canvas's top-left corner on screen.
                if (SelectObj.DataName == "扇形")
                {
                    Point point = new Point(0, 0);
                    Fan fan = new Fan();

                    fan.Left = pictureBox1.PointToScreen(point).X;
                    fan.Top = pictureBox1.PointToScreen(point).Y;

                    // The angles are cast to int for the dialog, so fractional parts are dropped.
                    // The stored values change only when the dialog returns OK.
                    fan.StartAngle = (int)((FigureObj)SelectObj).StartAngle;
                    fan.EndAngle = (int)((FigureObj)SelectObj).EndAngle;

                    fan.ShowDialog();
                    if (fan.DialogResult == DialogResult.OK)
                    {
                        ((FigureObj)SelectObj).StartAngle = fan.StartAngle;
                        ((FigureObj)SelectObj).EndAngle = fan.EndAngle;
                        pictureBox1.Invalidate();
                    }
                    // ShowDialog does not dispose the form when it closes, so it is disposed here.
                    fan.Dispose();
                }
                // Text objects open a text editor placed at button_Text and prefilled with
                // DrawText. It is written back only on OK.
                if (SelectObj.DataName == "テキスト")
                {
                    Point point = new Point(0, 0);
                    EditText edit = new EditText();

                    edit.Left = button_Text.PointToScreen(point).X;
                    edit.Top = button_Text.PointToScreen(point).Y;
                    edit.textBox1.Text = SelectObj.DrawText;

                    edit.ShowDialog();
                    if (edit.DialogResult == DialogResult.OK)
                    {
                        SelectObj.DrawText = edit.textBox1.Text;
                        pictureBox1.Invalidate();
                    }
                    edit.Dispose();
                }
            }
        }

        private void ObjectListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            int index = -1;
            try
            {
                // SelectedItems[0] throws when nothing is selected, for example when a row is
                // deselected. The empty catch then leaves index at -1, so only the repaint runs.
                index = ObjectListView.SelectedItems[0].Index;
            }
            catch { };

            if (index != -1)
            {
                // Reverse mapping: with 5 objects, row 0 is OptionData[4].
                SelectObj = DesignData.OptionData[DesignData.OptionData.Count - 1 - index];
                UpdateProperty();
            }
            pictureBox1.Invalidate();
        }

        private void comboBox_FontSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter and leaving the box both commit the typed size.
                CheckFontSize();
            }
        }

        private void comboBox_FontSize_Leave(object sender, EventArgs e)
        {
            CheckFontSize();
        }

        //フォントサイズ変更
        private void CheckFontSize()
        {
            float Size = 0;
            try
            {
                // Text that does not parse leaves Size at 0. That fails the 1 to 40 range check
                // below, so the box reverts.
                Size = float.Parse(comboBox_FontSize.Text);
            }
            catch
            {
            }
            if (Size < 1 || 40 < Size)
            {
                // When the size is out of range, the box shows the selected text object's size
                // again, or Default_FontSize when no text object is selected. The type test
                // compares ToString() with the full type name.
                if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
                {
                    comboBox_FontSize.Text = ((TextObj)SelectObj).FontSize.ToString();
                }
                else
                {
                    comboBox_FontSize.Text = Default_FontSize.ToString();
                }
            }
            else
            {
                // A valid size goes to the selected text object. Its height is the size times 25.4
                // / 72, the millimetres in one point, so 12 gives about 4.23.
                if (SelectObj != null && SelectObj.ToString() == "IDJet.TextObj")
                {
                    ((TextObj)SelectObj).FontSize = Size;
                    ((TextObj)SelectObj).Position.Height = Size * 25.4F / 72F;
                    pictureBox1.Invalidate();
                }
                else
                {
                    // With no text object selected, the size is stored in Default_FontSize
                    // instead.
                    Default_FontSize = Size;
                }
            }
        }

        //プレビュークリックイベント
        private void button_Expand_Click(object sender, EventArgs e)
        {
            LabelInfo TempData = new LabelInfo();
            // The dialog edits a deep copy, so cancelling discards its changes. On OK the copy
            // replaces DesignData, SelectObj is cleared because it belongs to the replaced data,
            // and MoveHandle goes back to -1.
            TempData = CopyData(TempData);
            ExpandView viewform = new ExpandView();
            viewform.DesignData = TempData;
            viewform.settingdata = settingdata;
            DialogResult result =  viewform.ShowDialog();
            viewform.Dispose();
            if(result == DialogResult.OK)
            {
                DesignData = TempData;
                RefreshObjectList();
                SelectObj = null;
                MoveHandle = -1;
                pictureBox1.Invalidate();
            }
        }

        //ディープコピー
        private LabelInfo CopyData(LabelInfo TempData)
        {
            // GetTempFileName creates an empty file. It is deleted first because
            // FileMode.CreateNew below fails on an existing file.
            string tempfilename = Path.GetTempFileName();
            if (File.Exists(tempfilename))//存在？
            {
                File.Delete(tempfilename);
            }
            // 再逆直列化するストリームの作成
            System.IO.FileStream stream = null;
            try
            {
                //バイナリフォーマットを使用して、シリアライズ
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                stream = new System.IO.FileStream(tempfilename, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);

                // Serializing to a file and reading it back yields a new LabelInfo graph that
                // shares no objects with DesignData. This requires every type in the graph to be
                // serializable.
                formatter.Serialize(stream, DesignData);
                stream.Close();

                // ファイルを開く
                stream = new System.IO.FileStream(tempfilename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // 再逆直列化する
                TempData = (LabelInfo)formatter.Deserialize(stream);

            }
            catch
            {//バイナリシリアライズに失敗した。
                // If any step fails, the original DesignData is returned, so the caller then edits
                // the live data rather than a copy.
                TempData = DesignData;
            }
            finally
            {
                // ストリームを閉じる
                stream.Close();
                // 一時ファイルを消す
                File.Delete(tempfilename);
            }

            return TempData;
        }

        //データグリッドビューソート処理
        public void SortItem(DataGridViewColumn col, SortOrder order)
        {
            System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Ascending;

            // No sort order or no column means there is nothing to sort. Otherwise the grid is
            // sorted by the column at col's index in the requested direction.
            if (order == SortOrder.None || col == null) return;
            if (order == SortOrder.Ascending)
            {
                direction = ListSortDirection.Ascending;
            }
            else if (order == SortOrder.Descending)
            {
                direction = ListSortDirection.Descending;
            }
            if (col != null && order != SortOrder.None)
            {
                individualTableDataGridView.Sort(individualTableDataGridView.Columns[col.Index], direction);
            }
        }

        //印刷ページ処理開始処理
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Anything other than print preview is cancelled before any page is printed.
            // Mono leaves PrintAction unset, so a preview is also known by its preview print controller.
            if (e.PrintAction != System.Drawing.Printing.PrintAction.PrintToPreview && !printDocument1.PrintController.IsPreview)
            {
                MessageBox.Show("サンプル版では印刷することはできません。", "IDジェットサンプル版", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The notice is shown first. Cancelling in BeginPrint then stops the job before
                // any page is printed.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. They are disposed only on an explicit
            // Dispose, not from a finalizer, before the base control releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
