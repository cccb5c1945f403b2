/*
 * Compresses or decompresses a file in place with gzip, replacing the file's content with the
 * result. Both operations are static, and the Instance singleton holds no state.
 */
using System;
using System.IO;
using System.Collections.Generic;
using KReaBusinessLibrary;

namespace KRea.Files
{
    public class TSZip
    {
        /// <summary>
        /// Creates the instance if the static field is still null, although the field initializer
        /// already sets it.
        /// </summary>
        public static TSZip Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new TSZip();
                return _Instance;
            }
        }
        static TSZip _Instance = new TSZip();

        /// <summary>
        /// Compress a file with gzip
        /// </summary>
        /// <param name="filePath">Path of the file to compress</param>
        /// <returns>False when exception, else true</returns>
        public static bool CompressFile(string filePath)
        {
            try
            {
                // The whole compressed output is held in memory before the original is
                // overwritten, so the file is not read and written at the same time.
                byte[] tabCompressedBytes = null;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The GZipStream must be disposed before ToArray is taken, because disposing
                    // it writes the remaining compressed data and the gzip footer into the memory
                    // stream.
                    using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(memoryStream, System.IO.Compression.CompressionMode.Compress))
                    {
                        using (FileStream fileStreamToCompress = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            fileStreamToCompress.CopyTo(gz);
                        }
                    }
                    tabCompressedBytes = memoryStream.ToArray();
                }

                if (tabCompressedBytes != null)
                {
                    // Replaces the original content with the compressed bytes under the same path.
                    File.WriteAllBytes(filePath, tabCompressedBytes);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any error is passed to ExceptionManager and signalled by returning false.
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        /// <summary>
        /// Uncompress a file with gz compression. WARNING this functions destroy the file to uncompress
        /// </summary>
        /// <param name="filePath">File to uncompress</param>
        /// <returns></returns>
        public static bool UncompressFile(string filePath)
        {
            try
            {
                // Decompresses into a side file next to the source, because the source is still
                // open for reading.
                string outFilePath = filePath + "_uncompressed";

                using (FileStream fileStreamToDecompress = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(fileStreamToDecompress, System.IO.Compression.CompressionMode.Decompress))
                    {
                        // Create truncates a leftover side file, so none of its trailing bytes
                        // remain after the new content.
                        using (FileStream decompressedFileStream = new FileStream(outFilePath, FileMode.Create, FileAccess.Write))
                        {
                            gz.CopyTo(decompressedFileStream);
                        }
                    }
                }

                // The decompressed side file then takes the source's name, and the side copy is
                // removed afterwards.
                File.Delete(filePath);
                File.Copy(outFilePath, filePath);
                File.Delete(outFilePath);

                return true;
            }
            catch (Exception ex)
            {
                // An error at any step is passed to ExceptionManager and signalled by returning
                // false.
                ExceptionManager.ManageException(ex);
                return false;
            }
        }
    }
}
