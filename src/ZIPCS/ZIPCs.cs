using System.IO;
using System.IO.Compression;

namespace ZIPCS
{
    /// <summary>
    /// 解压 zip 文件。
    /// </summary>
    public class ZIPCs
    {
        /// <summary>
        /// Unpacks every entry of the zip file at zipPath under dir, keeping the entries' folders
        /// and overwriting files already there (callers unpack the same archive on every load).
        /// dir is created when missing.
        /// </summary>
        public void UnZIP(string zipPath, string dir)
        {
            string root = Path.GetFullPath(dir);
            Directory.CreateDirectory(root);
            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                    // As ZipFile.ExtractToDirectory does, an entry naming a path outside dir is refused.
                    if (!target.StartsWith(root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
                        throw new IOException("Entry is outside the target directory: " + entry.FullName);
                    // Entries whose name is empty are folders.
                    if (entry.Name.Length == 0)
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }
    }
}
