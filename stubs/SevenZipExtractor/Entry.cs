// Stand-in for the SevenZipExtractor package's Entry: one file or folder of an archive,
// extracted through SharpCompress.
using SharpCompress.Archives;
using SharpCompress.Readers;
using System.IO;
using System.Linq;

namespace SevenZipExtractor
{
    public class Entry
    {
        private readonly string archiveFilePath;
        private readonly string key;

        internal Entry(string archiveFilePath, IArchiveEntry entry)
        {
            this.archiveFilePath = archiveFilePath;
            key = entry.Key;

            FileName = key.Replace('/', Path.DirectorySeparatorChar);
            IsFolder = entry.IsDirectory;
        }

        // The path inside the archive, its folders separated as 7-Zip gives them on this system.
        public string FileName { get; }

        public bool IsFolder { get; }

        // Writes the entry's bytes into the stream; throws when it is encrypted and the password is missing or wrong.
        public void Extract(Stream stream, string password)
        {
            using (IArchive archive = ArchiveFactory.Open(archiveFilePath, new ReaderOptions { Password = password }))
            {
                archive.Entries.First(e => e.Key == key).WriteTo(stream);
            }
        }
    }
}
