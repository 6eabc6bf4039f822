namespace IDJet
{
    /// <summary>
    /// バックアップと復元（issue 7 で仕上げる）
    /// </summary>
    public class BackUp
    {
        public static bool Unzip(string folder, string zipFile) { return false; }
        public static void Zip(string zipFile, string folder) { }
    }
}
