// Stand-in for the SevenZipExtractor package's ArchiveFile (the package is not served here, and its
// 7z.dll runs only on Windows): lists a zip, rar or 7z archive through SharpCompress.
using SharpCompress.Archives;
using System.Collections.Generic;
using System.Linq;

namespace SevenZipExtractor
{
    public class ArchiveFile
    {
        private readonly string archiveFilePath;
        private IList<Entry> entries;

        public ArchiveFile(string archiveFilePath)
        {
            this.archiveFilePath = archiveFilePath;
        }

        // Read on first use; throws for a file that is no readable archive, or whose listing needs a password.
        public IList<Entry> Entries
        {
            get
            {
                if (entries == null)
                {
                    using (IArchive archive = ArchiveFactory.Open(archiveFilePath))
                    {
                        entries = archive.Entries.Select(e => new Entry(archiveFilePath, e)).ToList();
                    }
                }

                return entries;
            }
        }
    }
}
