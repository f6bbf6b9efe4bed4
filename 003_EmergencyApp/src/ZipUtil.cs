using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace EmergencyApp
{
    public static class ZipUtil
    {
        /// <summary>
        /// Extracts the first file of the archive to destinationFilePath; false when there is none
        /// or the archive can't be read.
        /// </summary>
        public static bool unzip(string zipFilePath, string destinationFilePath)
        {
            try
            {
                using (var archive = ZipFile.OpenRead(zipFilePath))
                {
                    var entry = archive.Entries.FirstOrDefault(e => !string.IsNullOrEmpty(e.Name));
                    if (entry == null)
                        return false;
                    entry.ExtractToFile(destinationFilePath, true);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
