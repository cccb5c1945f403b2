/*
 * Provides lenient readers for script words: a double in the invariant culture without thousands
 * separators, and a word with any surrounding quote characters trimmed rather than required. For
 * callers in the same assembly, ScriptLine's own GetWordStringContent takes precedence over the
 * extension with the same signature.
 */
using System.Globalization;
using System;
using System.Linq;

namespace KRea.Files.ScriptCodec.Helpers;

public static class ScriptLineExtensions
{
    public static double GetDouble(this ScriptLine line, int index)
    {
        if (index >= line.Words.Count)
            throw new ArgumentOutOfRangeException(nameof(index));

        string token = line.Words[index];
        if (double.TryParse(token,
                            System.Globalization.NumberStyles.Float,
                            CultureInfo.InvariantCulture,
                            out double value))
        {
            return value;
        }
        throw new FormatException($"Cannot convert '{token}' to double");  
    }

    public static string GetWordStringContent(this ScriptLine line, int index)
    {
        if (index >= line.Words.Count)
            throw new ArgumentOutOfRangeException(nameof(index));

        return line.Words[index].Trim('"');
    }
}
