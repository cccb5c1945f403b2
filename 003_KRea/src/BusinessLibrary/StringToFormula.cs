/*
 * Evaluates arithmetic text by recursive descent, moving a cursor through the string after its
 * spaces are removed. ParseSum handles + and -, ParseProduct handles * and /, ParsePower handles a
 * right-associative ^, and ParseUnary handles signs, parentheses and numbers; each level calls the
 * next, tighter one. The text and the cursor are fields of the one shared instance, so
 * EvalWithException holds a lock on it for the whole evaluation.
 */
using System.Globalization;

namespace KReaBusinessLibrary;

/// <summary>
/// Evaluates a formula typed in a value field, e.g. "2*(1,5+3)^2": numbers in the current culture, + - * / ^,
/// parentheses and a leading minus.
/// </summary>
public sealed class StringToFormula
{
    private static readonly StringToFormula _Instance = new StringToFormula();

    private string _text;
    private int _pos;

    public static StringToFormula Instance
    {
        get { return _Instance; }
    }

    private StringToFormula()
    {
    }

    /// <summary>
    /// Value of <paramref name="formula"/>; throws a FormatException when it is not a formula.
    /// </summary>
    public double EvalWithException(string formula)
    {
        lock (this)
        {
            // Null counts as empty, and an empty formula fails as "Not a number" at position 0.
            _text = (formula ?? string.Empty).Replace(" ", string.Empty);
            _pos = 0;
            double value = ParseSum();
            // Anything left unparsed makes the whole formula invalid: in "2)" the ')' is reported.
            if (_pos != _text.Length) throw new FormatException("Unexpected '" + _text[_pos] + "' in formula: " + formula);
            return value;
        }
    }

    private double ParseSum()
    {
        double value = ParseProduct();
        while (_pos < _text.Length && (_text[_pos] == '+' || _text[_pos] == '-'))
        {
            char op = _text[_pos++];
            double right = ParseProduct();
            value = op == '+' ? value + right : value - right;
        }
        return value;
    }

    private double ParseProduct()
    {
        double value = ParsePower();
        while (_pos < _text.Length && (_text[_pos] == '*' || _text[_pos] == '/'))
        {
            char op = _text[_pos++];
            double right = ParsePower();
            // This is double division, so 1/0 yields infinity rather than an exception.
            value = op == '*' ? value * right : value / right;
        }
        return value;
    }

    private double ParsePower()
    {
        double value = ParseUnary();
        if (_pos < _text.Length && _text[_pos] == '^')
        {
            _pos++;
            // Recursing on the exponent makes ^ right-associative, so 2^3^2 is 2^9 = 512. A sign
            // binds tighter than ^, so -2^2 gives 4.
            value = Math.Pow(value, ParsePower());
        }
        return value;
    }

    private double ParseUnary()
    {
        if (_pos < _text.Length && (_text[_pos] == '-' || _text[_pos] == '+'))
        {
            char op = _text[_pos++];
            double value = ParseUnary();
            return op == '-' ? -value : value;
        }
        if (_pos < _text.Length && _text[_pos] == '(')
        {
            _pos++;
            double value = ParseSum();
            if (_pos >= _text.Length || _text[_pos] != ')') throw new FormatException("Missing ')' in formula: " + _text);
            _pos++;
            return value;
        }
        int start = _pos;
        string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        // The scan takes digits, the culture's decimal separator, and an e or E that follows at
        // least one character of the number. An e followed by a sign takes that sign too, so
        // "1e-3" is read whole as 0.001.
        while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || separator.IndexOf(_text[_pos]) >= 0
               || ((_text[_pos] == 'e' || _text[_pos] == 'E') && _pos > start)))
        {
            if ((_text[_pos] == 'e' || _text[_pos] == 'E') && _pos + 1 < _text.Length && (_text[_pos + 1] == '-' || _text[_pos + 1] == '+'))
                _pos++;
            _pos++;
        }
        double number;
        if (_pos == start || !double.TryParse(_text.Substring(start, _pos - start), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            throw new FormatException("Not a number at position " + start + " in formula: " + _text);
        return number;
    }
}
