/*
 * Packs the files directly inside a folder into a zip and unpacks such a zip back into a folder.
 * Both are static calls with no shared state. Zip reports a failure with a message box and a false
 * result. Unzip stays silent when the file is not a zip archive.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// バックアップと復元
    /// </summary>
    public class BackUp
    {
        /// <summary>
        /// フォルダのファイルをバックアップの zip に書き出す（サブフォルダは含めない）
        /// </summary>
        /// <param name="folder">アプリケーションフォルダ</param>
        /// <param name="zipFile">作成する zip ファイル</param>
        /// <returns>作成できたら true</returns>
        public static bool Zip(string folder, string zipFile)
        {
            try
            {
                // 同名のファイルは置き換える（先に消すので zip 自身は含まれない）
                File.Delete(zipFile);
                string[] files = Directory.GetFiles(folder);
                using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                {
                    foreach (string file in files)
                    {
                        // Each entry is named by file name only, so the archive has no folder
                        // structure.
                        zip.CreateEntryFromFile(file, Path.GetFileName(file));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("バックアップを作成できませんでした。\n" + ex.Message, "エラー");
                return false;
            }
        }

        /// <summary>
        /// バックアップの zip をフォルダに展開する（zip でないファイルは何も展開しない）
        /// </summary>
        /// <param name="zipFile">バックアップの zip ファイル</param>
        /// <param name="folder">展開先のフォルダ</param>
        public static void Unzip(string zipFile, string folder)
        {
            try
            {
                // ZipFile.OpenRead throws InvalidDataException for a file that is not a zip, and
                // the catch below swallows it. Any other exception, such as a missing file,
                // reaches the caller.
                using (ZipArchive zip = ZipFile.OpenRead(zipFile))
                {
                    Directory.CreateDirectory(folder);
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        // Directory entries have an empty Name and are skipped. Entries from
                        // subfolders land directly in folder under their file name, and a later
                        // entry with the same name overwrites an earlier one.
                        if (entry.Name != "")
                        {
                            entry.ExtractToFile(Path.Combine(folder, entry.Name), true);
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                // zip ではない
            }
        }
    }
}
