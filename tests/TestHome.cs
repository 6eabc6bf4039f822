using System;
using System.IO;
using Xunit;

// 画面のテストはアプリケーションフォルダを共有するので 1 つずつ実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IDJet.Tests
{
    public static class TestHome
    {
        /// <summary>
        /// ApplicationData を新しい一時フォルダにし、IDJet フォルダにテンプレートのデータベースを置く
        /// </summary>
        public static string Use()
        {
            string home = Path.Combine(Path.GetTempPath(), "idjet-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            string folder = Path.Combine(home, "IDJet");
            Directory.CreateDirectory(folder);
            File.Copy("Common.mdb", Path.Combine(folder, "Common.mdb"));
            File.Copy("Individual.mdb", Path.Combine(folder, "Individual.mdb"));
            return folder;
        }
    }
}
