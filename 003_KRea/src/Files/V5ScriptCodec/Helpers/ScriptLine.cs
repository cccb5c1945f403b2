/*
 * Wraps one script line as a list of words. Its typed readers validate one word each and throw on
 * a bad or missing word, so codecs can turn any failure into a parsing error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    public class ScriptLine
    {
        public List<string> Words { get; }

        public ScriptLine(List<string> words)
        {
            this.Words = words;
        }

        public double GetWordParseDouble(int index)
        {
            // Uses the invariant culture, so the decimal separator is a dot whatever the machine's
            // locale.
            return double.Parse(Words[index], CultureInfo.InvariantCulture);
        }

        internal void OptionalWordDoubleToData(int index, Data data)
        {
            // A missing word leaves the previous value of data untouched.
            if (index < Words.Count)
                data.Value = this.GetWordParseDouble(index);
        }

        internal int WordDoubleToData(int index, Data data)
        {
            data.Value = GetWordParseDouble(index);
            // Returns the next index so that reads can be chained in order.
            return index + 1;
        }

        public override string ToString()
        {
           return string.Join(" ", Words);
        }

        internal string GetWordStringContent(int index)
        {
            // The word must start and end with a double quote. For example, the word "abc" with
            // its quotes yields abc.
            if (Words[index][0] != '"' || Words[index][Words[index].Length - 1] != '"')
                throw new ArgumentOutOfRangeException();

            return Words[index].Substring(1, Words[index].Length - 2);
        }

        internal T GetWordAsEnum<T>(int index) 
        {
            T value = (T)Enum.Parse(typeof(T), Words[index]);
            // Enum.Parse accepts numbers that match no member; this check rejects them.
            if (!Enum.IsDefined(typeof(T), value))
                throw new ArgumentOutOfRangeException();

            return value;
        }

        internal int GetWordInt(int index)
        {
            return int.Parse(Words[index], CultureInfo.InvariantCulture);
        }

        internal int GetWordWallNumber(int index)
        {
            var wall = this.GetWordInt(index);
            if (wall != 1 && wall != 2)
                throw new ArgumentOutOfRangeException("Wall out of range exception. Should be 1 or 2.");
            return wall;
        }

        internal bool GetWordBool(int index)
        {
            var valueInt = this.GetWordInt(index);
            // Only 0 and 1 are accepted, and 0 means false.
            if (valueInt != 1 && valueInt != 0)
                throw new ArgumentOutOfRangeException();
            return this.GetWordInt(index) != 0;
        }

        internal int WordToRgbColor(int index)
        {
            // Parses an HTML colour such as #FF0000 and returns its OLE integer form, the form
            // stored on the soil.
            return ColorTranslator.ToOle(ColorTranslator.FromHtml(Words[index]));
        }
    }
}
