/*
 * Compresses or decompresses a file with GZip in place, keeping its path. Each method catches any
 * exception, passes it to ExceptionManager at ERROR level and returns false, so callers learn the
 * outcome only through the bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;

namespace KRea.CommonLibrary.SingletonClasses
{
    public class TSZip
    {
        #region Singleton

        private static TSZip _Instance = new TSZip();

        public static TSZip Instance 
        {
            get
            {
                if (_Instance == null)
                    _Instance = new TSZip();
                return _Instance;
            }
        }

        #endregion

        #region Méthodes

        public bool CompressFile(string filePath)
        {
            try
            {
                byte[] compressedBytes = null;

                // The whole compressed content is built in memory before the file is rewritten, so
                // a read or compression failure leaves the file unchanged.
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress))
                    {
                        using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            fileStream.CopyTo(gZipStream);
                        }
                    }

                    // ToArray comes after the GZipStream is disposed because disposing writes the
                    // final block and trailer into memoryStream; reading earlier would give an
                    // incomplete archive. ToArray still works on the closed MemoryStream.
                    compressedBytes = memoryStream.ToArray();
                }

                if (compressedBytes != null)
                {
                    File.WriteAllBytes(filePath, compressedBytes);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                return false;
            }
        }

        public bool UncompressFile(string filePath)
        {
            try
            {
                // For a.dat the output first goes to a.dat_uncompressed. Input that is not GZip
                // data fails during the copy, before the original is deleted.
                string unCompressedFilePath = filePath + "_uncompressed";

                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    using (GZipStream gZipStream = new GZipStream(fileStream, CompressionMode.Decompress))
                    {
                        // Create truncates, so a leftover longer temporary file does not keep
                        // its trailing bytes after the new content.
                        using (FileStream fileStreamUnCompressed = new FileStream(unCompressedFilePath, FileMode.Create, FileAccess.Write))
                        {
                            gZipStream.CopyTo(fileStreamUnCompressed);
                        }
                    }
                }

                // File.Copy without an overwrite flag throws when the target exists, so the
                // original is deleted before the copy; the temporary file is removed afterwards.
                File.Delete(filePath);
                File.Copy(unCompressedFilePath, filePath);
                File.Delete(unCompressedFilePath);

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                return false;
            }
        }

        #endregion
    }
}
