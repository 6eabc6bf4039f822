/*
 * Shared helpers for the screen tests: Use gives each test its own application folder holding the
 * template databases, Field and Call reach private members by reflection, Sql edits a database
 * file directly, and Closing answers a form that opens during an action.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

// 画面のテストはアプリケーションフォルダを共有するので 1 つずつ実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IDJet.Tests
{
    public static class TestHome
    {
        /// <summary>
        /// Public and non-public instance members; static members are not found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// ApplicationData を新しい一時フォルダにし、IDJet フォルダにテンプレートのデータベースを置く
        /// </summary>
        public static string Use()
        {
            // The "N" format gives 32 hex digits without dashes, so every call gets a new, empty
            // home.
            string home = Path.Combine(Path.GetTempPath(), "idjet-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            string folder = Path.Combine(home, "IDJet");
            Directory.CreateDirectory(folder);
            // The templates come from the working directory; the folder is new, so no overwrite is
            // needed.
            File.Copy("Common.mdb", Path.Combine(folder, "Common.mdb"));
            File.Copy("Individual.mdb", Path.Combine(folder, "Individual.mdb"));
            return folder;
        }

        // 非公開のフィールドの値
        public static T Field<T>(object obj, string name)
        {
            // GetField returns null for an unknown name, which makes GetValue throw, and a wrong T
            // fails on the cast.
            return (T)obj.GetType().GetField(name, Any).GetValue(obj);
        }

        // 非公開のメソッドを呼ぶ（同名のものは引数の数と型で選ぶ）
        public static object Call(object obj, string name, params object[] args)
        {
            // A null argument can match any reference-type parameter when an overload is chosen.
            return obj.GetType().InvokeMember(name, Any | BindingFlags.InvokeMethod, null, obj, args);
        }

        // データベースファイルに SQL を実行する（値は @p0, @p1 ... で渡す）
        public static void Sql(string file, string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                // Values bind in order to @p0, @p1 and so on, so the SQL must use those names.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// action の間に開いた typeName のフォームを answer で（なければキャンセルで）閉じ、その題を返す（開かなければ null）
        /// </summary>
        public static string Closing(string typeName, Action action, Action<Form> answer = null)
        {
            string caption = null;
            // A Windows Forms timer ticks on the UI thread, so it fires only while action runs a
            // message loop, such as a modal dialog or message box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == typeName)
                    {
                        // Stopping at the first match means only one form is answered per call.
                        timer.Stop();
                        caption = f.Text;
                        if (answer != null) answer(f);
                        else
                        {
                            // Without answer, the form is closed as cancelled.
                            f.DialogResult = DialogResult.Cancel;
                            f.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
            action();
            // caption stays null when no matching form appeared.
            timer.Dispose();
            return caption;
        }
    }
}
