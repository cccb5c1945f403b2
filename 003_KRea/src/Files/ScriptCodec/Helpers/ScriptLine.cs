/*
 * Wraps one tokenized script line with typed readers for its words. Every reader throws on a
 * missing index or invalid text, and callers turn that into parse errors.
 */
using System.Drawing;
using System.Globalization;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.ScriptCodec.Helpers;

public class ScriptLine
{
    public List<string> Words { get; }

    public ScriptLine(List<string> words)
    {
        Words = words;
    }

    public double GetWordParseDouble(int index)
    {
        // Uses the invariant culture, so '.' is the decimal separator whatever the machine's
        // settings.
        return double.Parse(Words[index], CultureInfo.InvariantCulture);
    }

    internal void OptionalWordDoubleToData(int index, Data data)
    {
        // An absent trailing word leaves the data's current value unchanged.
        if(index < Words.Count)
            data.Value = GetWordParseDouble(index);
    }

    internal int WordDoubleToData(int index, Data data)
    {
        data.Value = GetWordParseDouble(index);
        // Returning the next index lets callers chain reads of consecutive words.
        return index + 1;
    }

    public override string ToString()
    {
        return string.Join(" ", Words);
    }

    internal string GetWordStringContent(int index)
    {
        if (Words[index][0] != '"' || Words[index][Words[index].Length -1] != '"')
        {
            throw new ArgumentOutOfRangeException();
        }

        // Strips the surrounding quotes, e.g. the word "abc" gives abc.
        return Words[index][1..^1];
    }

    internal T GetWordAsEnum<T>(int index)
    {
        T value = (T)Enum.Parse(typeof(T), Words[index]);
        // Enum.Parse also accepts numbers, so an undefined number such as 99 would parse; this
        // check rejects it.
        if (!Enum.IsDefined(typeof(T),value))
        {
            throw new ArgumentOutOfRangeException();
        }

        return value;
    }

    internal int GetWordInt(int index)
    {
        return int.Parse(Words[index], CultureInfo.InvariantCulture);
    }

    internal int GetWordWallNumber(int index)
    {
        int value = GetWordInt(index);
        if (value != 1 && value != 2)
        {
            throw new ArgumentOutOfRangeException("Wall out of range exception. Should be 1 or 2.");
        }

        return value;
    }

    internal bool GetWordBool(int index)
    {
        int value = GetWordInt(index);
        if (value != 1 && value != 0)
        {
            throw new ArgumentOutOfRangeException();
        }

        return GetWordInt(index) != 0;
    }

    internal int WordToRgbColor(int index)
    {
        // Takes an HTML color and returns the OLE integer with red in the low byte, e.g. #FF0000
        // gives 255.
        Color color = ColorTranslator.FromHtml(Words[index]);
        return ColorTranslator.ToOle(color);
    }
}
