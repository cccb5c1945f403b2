/*
 * Rebuilds the text of one PDF page for print assertions. It first reads each page font's
 * ToUnicode map into a table from code to string. It then walks the page's content streams in
 * order, switching table on each Tf and decoding each hex Tj string through the current table.
 * Each shown string becomes one line of the result.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.Advanced;

namespace PrintingTests
{
    /// <summary>
    /// The text shown on a page of a PDF read back by PdfSharpCore: the strings its content draws (Tj),
    /// turned back into characters through each font's ToUnicode map (the fonts are embedded as glyph
    /// indices).
    /// </summary>
    internal static class PdfText
    {
        internal static string Of(PdfPage page)
        {
            var maps = new Dictionary<string, Dictionary<int, string>>();
            PdfDictionary fonts = page.Resources.Elements.GetDictionary("/Font");
            foreach (string name in fonts.Elements.Keys)
            {
                var map = new Dictionary<int, string>();
                PdfDictionary toUnicode = fonts.Elements.GetDictionary(name)?.Elements.GetDictionary("/ToUnicode");
                if (toUnicode != null)
                {
                    string cmap = Encoding.ASCII.GetString(toUnicode.Stream.UnfilteredValue);
                    // The three-group alternative, a range, is tried first so that a range is not
                    // read as a single pair; for example, <0003> <0005> <0041> maps codes 3, 4 and
                    // 5 to A, B and C.
                    foreach (Match m in Regex.Matches(cmap, @"<([0-9A-Fa-f]+)>\s*<([0-9A-Fa-f]+)>\s*<([0-9A-Fa-f]+)>|<([0-9A-Fa-f]+)>\s*<([0-9A-Fa-f]+)>"))
                        if (m.Groups[1].Success)
                        {
                            int from = Hex(m.Groups[1].Value), to = Hex(m.Groups[2].Value), first = Hex(m.Groups[3].Value);
                            for (int code = from; code <= to; code++)
                                map[code] = char.ConvertFromUtf32(first + code - from);
                        }
                        else
                            map[Hex(m.Groups[4].Value)] = char.ConvertFromUtf32(Hex(m.Groups[5].Value));
                }
                maps[name] = map;
            }

            var text = new StringBuilder();
            // The current font carries over from one content stream to the next, so a Tf in one
            // stream applies to strings in later ones.
            Dictionary<int, string> font = null;
            for (int i = 0; i < page.Contents.Elements.Count; i++)
            {
                string content = Encoding.ASCII.GetString(page.Contents.Elements.GetDictionary(i).Stream.UnfilteredValue);
                // Only hex strings drawn with Tj are read; literal strings and TJ arrays add
                // nothing to the text.
                foreach (Match m in Regex.Matches(content, @"(/\w+)\s+[-\d.]+\s+Tf|<([0-9A-Fa-f\s]*)>\s*Tj"))
                    if (m.Groups[1].Success)
                        maps.TryGetValue(m.Groups[1].Value, out font);
                    else
                    {
                        string hex = Regex.Replace(m.Groups[2].Value, @"\s", "");
                        // Codes are two bytes, four hex digits; trailing digits short of four are
                        // dropped, and codes with no mapping are skipped.
                        for (int k = 0; k + 4 <= hex.Length; k += 4)
                            if (font != null && font.TryGetValue(Hex(hex.Substring(k, 4)), out string c))
                                text.Append(c);
                        text.Append('\n');
                    }
            }
            return text.ToString();
        }

        private static int Hex(string value) => int.Parse(value, NumberStyles.HexNumber);
    }
}
