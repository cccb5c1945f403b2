using System.IO.Compression;

namespace KRea.Files;
public static class ZipExtensions
  {
  /// <summary>
  /// A null entry leaves the stream untouched; the stream's position is left at the end of the
  /// copied data.
  /// </summary>
  public static void Extract(this ZipArchiveEntry zipArchive, System.IO.MemoryStream ms)
    {
    if (zipArchive != null)
      {
      using (System.IO.Stream srm = zipArchive.Open())
        {
        srm.CopyTo(ms);
        }
      }
    }
  }
