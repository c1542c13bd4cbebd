// Stand-in for the Xceed Zip library: only the members this project calls, over
// System.IO.Compression.ZipArchive. Encrypted (password) archives are not supported.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Xceed.Zip
{
    /// <summary>
    /// A zip file on disk. Each call opens the file and closes it again.
    /// </summary>
    public class ZipArchive
    {
        private readonly string _Path;

        public ZipArchive(string path)
        {
            _Path = path;
        }

        /// <summary>
        /// Password for the files added; setting one makes adding fail, as encryption is not
        /// supported.
        /// </summary>
        public string DefaultPassword { get; set; }

        public List<ZippedFile> GetFiles()
        {
            var files = new List<ZippedFile>();
            using (var archive = System.IO.Compression.ZipFile.OpenRead(_Path))
                foreach (var entry in archive.Entries)
                    files.Add(new ZippedFile(_Path, entry.FullName));
            return files;
        }

        /// <summary>
        /// Writes every file of the archive below x_Folder, replacing files that are there.
        /// </summary>
        public void ExtractTo(string folder)
        {
            string root = Path.GetFullPath(folder);
            using (var archive = System.IO.Compression.ZipFile.OpenRead(_Path))
            {
                foreach (var entry in archive.Entries)
                {
                    string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                    if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                        throw new IOException("Entry outside the target folder: " + entry.FullName);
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

        /// <summary>
        /// Adds the files of folder that match mask (with its subfolders when recursive), named by
        /// their path below folder.
        /// </summary>
        public void AddFiles(string folder, string mask, bool recursive)
        {
            CheckNoPassword();
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (var archive = System.IO.Compression.ZipFile.Open(_Path, ZipArchiveMode.Update))
            {
                foreach (string file in Directory.GetFiles(root, mask, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                {
                    if (Path.GetFullPath(file) == Path.GetFullPath(_Path))
                        continue;
                    string name = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/');
                    var old = archive.GetEntry(name);
                    if (old != null)
                        old.Delete();
                    archive.CreateEntryFromFile(file, name);
                }
            }
        }

        /// <summary>
        /// Appends data to the file name in the archive, creating it when missing.
        /// </summary>
        public void AppendToFile(string name, byte[] buffer, int offset, int count)
        {
            CheckNoPassword();
            using (var archive = System.IO.Compression.ZipFile.Open(_Path, ZipArchiveMode.Update))
            {
                var entry = archive.GetEntry(name) ?? archive.CreateEntry(name);
                using (var stream = entry.Open())
                {
                    stream.Seek(0, SeekOrigin.End);
                    stream.Write(buffer, offset, count);
                }
            }
        }

        private void CheckNoPassword()
        {
            if (!string.IsNullOrEmpty(DefaultPassword))
                throw new NotSupportedException("Encrypted zip archives are not supported.");
        }
    }

    /// <summary>
    /// One file in a zip archive.
    /// </summary>
    public class ZippedFile
    {
        private readonly string _ArchivePath;

        internal ZippedFile(string archivePath, string name)
        {
            _ArchivePath = archivePath;
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The file's content, from its start.
        /// </summary>
        public MemoryStream ReadAsMemoryStream()
        {
            var result = new MemoryStream();
            using (var archive = System.IO.Compression.ZipFile.OpenRead(_ArchivePath))
            using (var stream = archive.GetEntry(Name).Open())
                stream.CopyTo(result);
            result.Position = 0;
            return result;
        }
    }
}
