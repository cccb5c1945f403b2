/*
 * Copies a zip entry's decompressed content into the given memory stream; a null entry leaves the
 * stream unchanged.
 */
using System.IO.Compression;

namespace KRea.Files;
public static class ZipExtensions
  {
  public static void Extract(this ZipArchiveEntry entry, System.IO.MemoryStream ms)
    {
    if (entry != null)
      {
      using (System.IO.Stream srm = entry.Open())
        {
        srm.CopyTo(ms);
        }
      }
    }
  }
