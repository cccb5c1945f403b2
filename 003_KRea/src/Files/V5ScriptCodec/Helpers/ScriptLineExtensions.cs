/*
 * Extension readers for ScriptLine that check the index first. Inside this assembly,
 * line.GetWordStringContent(i) binds to ScriptLine's internal instance method, because instance
 * methods win over extensions. This looser version applies only where that method is not
 * accessible.
 */
using System;
using System.Globalization;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public static class ScriptLineExtensions
    {
        public static double GetDouble(this ScriptLine line, int index)
        {
            if (index >= line.Words.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            string value = line.Words[index];
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
            {
                return result;
            }
            throw new FormatException($"Cannot convert '{value}' to double");
        }

        public static string GetWordStringContent(this ScriptLine line, int index)
        {
            if (index >= line.Words.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            // Trim removes any number of quotes at either end and does not require them to be
            // there.
            return line.Words[index].Trim('"');
        }
    }
}
