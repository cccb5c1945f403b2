// Stand-in for the DotNetRtfWriter library (not served here): the members the script editor calls
// (Gui/Forms/MainFormControls/ScriptEditorControl) to colour a script. It writes real RTF: a font table, a colour
// table, the page set-up and paragraphs whose text carries the character formats laid on ranges of it.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace DotNetRtfWriter
{
    public enum PaperSize { A4, A3, A5, Letter }

    public enum PaperOrientation { Portrait, Landscape }

    /// <summary>
    /// Language of the document (its Windows locale id).
    /// </summary>
    public enum Lcid { English = 1033, French = 1036, German = 1031, Spanish = 3082, Italian = 1040 }

    public enum Align { Left, Right, Center, FullyJustify }

    /// <summary>
    /// A font of the document's font table.
    /// </summary>
    public class FontDescriptor
    {
        internal FontDescriptor(int index) { Index = index; }
        internal int Index { get; }
    }

    /// <summary>
    /// A colour of the document's colour table.
    /// </summary>
    public class ColorDescriptor
    {
        internal ColorDescriptor(int index) { Index = index; }
        internal int Index { get; }
    }

    /// <summary>
    /// Character format of a range of a paragraph's text; what is left unset comes from the formats laid before it
    /// (the paragraph's default first).
    /// </summary>
    public class RtfCharFormat
    {
        internal RtfCharFormat(int begin, int end) { Begin = begin; End = end; }
        internal int Begin { get; }
        internal int End { get; }

        public FontDescriptor Font { get; set; }
        public FontDescriptor AnsiFont { get; set; }
        public ColorDescriptor FgColor { get; set; }
        public ColorDescriptor BgColor { get; set; }
        /// <summary>Size in points; 0 leaves it unset.</summary>
        public float FontSize { get; set; }
    }

    public class RtfParagraph
    {
        private readonly List<RtfCharFormat> _formats = new List<RtfCharFormat>();
        private string _text = string.Empty;

        internal RtfParagraph() { DefaultCharFormat = new RtfCharFormat(0, -1); }

        public Align Alignment { get; set; }
        public RtfCharFormat DefaultCharFormat { get; }

        public void SetText(string text) { _text = text ?? string.Empty; }

        /// <summary>
        /// A format laid on the characters begin to end (both included); formats added later win over earlier ones
        /// where they overlap.
        /// </summary>
        public RtfCharFormat AddCharFormat(int begin, int end)
        {
            var format = new RtfCharFormat(begin, end);
            _formats.Add(format);
            return format;
        }

        internal void Render(StringBuilder rtf)
        {
            rtf.Append(@"\pard").Append(AlignmentCode(Alignment));
            string current = null;
            for (int i = 0; i < _text.Length; i++)
            {
                string code = FormatCode(i);
                if (code != current)
                {
                    if (current != null) rtf.Append('}');
                    rtf.Append('{').Append(code).Append(' ');
                    current = code;
                }
                AppendChar(rtf, _text[i]);
            }
            if (current != null) rtf.Append('}');
        }

        /// <summary>
        /// The control words of the format in force at one character.
        /// </summary>
        private string FormatCode(int index)
        {
            FontDescriptor font = DefaultCharFormat.Font ?? DefaultCharFormat.AnsiFont;
            ColorDescriptor fg = DefaultCharFormat.FgColor, bg = DefaultCharFormat.BgColor;
            float size = DefaultCharFormat.FontSize;
            foreach (RtfCharFormat f in _formats)
            {
                if (index < f.Begin || index > f.End) continue;
                font = f.Font ?? f.AnsiFont ?? font;
                fg = f.FgColor ?? fg;
                bg = f.BgColor ?? bg;
                if (f.FontSize > 0) size = f.FontSize;
            }
            var code = new StringBuilder();
            code.Append(@"\plain\f").Append(font?.Index ?? 0);
            if (size > 0) code.Append(@"\fs").Append(((int)Math.Round(size * 2)).ToString(CultureInfo.InvariantCulture));
            if (fg != null) code.Append(@"\cf").Append(fg.Index);
            if (bg != null) code.Append(@"\highlight").Append(bg.Index);
            return code.ToString();
        }

        private static string AlignmentCode(Align align)
        {
            switch (align)
            {
                case Align.Right: return @"\qr";
                case Align.Center: return @"\qc";
                case Align.FullyJustify: return @"\qj";
                default: return @"\ql";
            }
        }

        /// <summary>
        /// A line break of the text is an RTF line break (a rich text box gives it back as a vertical tab).
        /// </summary>
        private static void AppendChar(StringBuilder rtf, char c)
        {
            switch (c)
            {
                case '\\': rtf.Append(@"\\"); break;
                case '{': rtf.Append(@"\{"); break;
                case '}': rtf.Append(@"\}"); break;
                case '\n': rtf.Append(@"\line "); break;
                case '\r': break;
                case '\t': rtf.Append(@"\tab "); break;
                default:
                    if (c < 0x80) rtf.Append(c);
                    else rtf.Append(@"\u").Append(((int)(short)c).ToString(CultureInfo.InvariantCulture)).Append('?');
                    break;
            }
        }
    }

    public class RtfDocument
    {
        private readonly PaperSize _paper;
        private readonly PaperOrientation _orientation;
        private readonly Lcid _lcid;
        private readonly List<string> _fonts = new List<string> { "Times New Roman" };
        private readonly List<Color> _colors = new List<Color>();
        private readonly List<RtfParagraph> _paragraphs = new List<RtfParagraph>();

        public RtfDocument(PaperSize paper, PaperOrientation orientation, Lcid lcid)
        {
            _paper = paper;
            _orientation = orientation;
            _lcid = lcid;
        }

        /// <summary>
        /// The font of that name, added to the font table once.
        /// </summary>
        public FontDescriptor CreateFont(string fontName)
        {
            int index = _fonts.IndexOf(fontName);
            if (index < 0)
            {
                _fonts.Add(fontName);
                index = _fonts.Count - 1;
            }
            return new FontDescriptor(index);
        }

        /// <summary>
        /// The colour, added to the colour table once (entry 0 of the table is the automatic colour).
        /// </summary>
        public ColorDescriptor CreateColor(Color color)
        {
            int index = _colors.FindIndex(c => c.R == color.R && c.G == color.G && c.B == color.B);
            if (index < 0)
            {
                _colors.Add(color);
                index = _colors.Count - 1;
            }
            return new ColorDescriptor(index + 1);
        }

        public RtfParagraph AddParagraph()
        {
            var paragraph = new RtfParagraph();
            _paragraphs.Add(paragraph);
            return paragraph;
        }

        /// <summary>
        /// The whole document as RTF text.
        /// </summary>
        public string Render()
        {
            var rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\ansicpg1252\deff0\deflang").Append((int)_lcid).Append("\r\n");
            rtf.Append(@"{\fonttbl");
            for (int i = 0; i < _fonts.Count; i++) rtf.Append(@"{\f").Append(i).Append(@"\fnil ").Append(_fonts[i]).Append(";}");
            rtf.Append("}\r\n");
            rtf.Append(@"{\colortbl ;");
            foreach (Color c in _colors) rtf.Append(@"\red").Append(c.R).Append(@"\green").Append(c.G).Append(@"\blue").Append(c.B).Append(';');
            rtf.Append("}\r\n");
            PaperTwips(_paper, out int width, out int height);
            if (_orientation == PaperOrientation.Landscape) rtf.Append(@"\paperw").Append(height).Append(@"\paperh").Append(width).Append(@"\landscape");
            else rtf.Append(@"\paperw").Append(width).Append(@"\paperh").Append(height);
            rtf.Append(@"\lang").Append((int)_lcid).Append("\r\n");
            // \par ends each paragraph but the last, which the document's end closes (a trailing \par would add an
            // empty line to a rich text box's text at each colouring).
            for (int i = 0; i < _paragraphs.Count; i++)
            {
                if (i > 0) rtf.Append(@"\par").Append("\r\n");
                _paragraphs[i].Render(rtf);
            }
            rtf.Append('}');
            return rtf.ToString();
        }

        private static void PaperTwips(PaperSize paper, out int width, out int height)
        {
            switch (paper)
            {
                case PaperSize.A3: width = 16838; height = 23811; break;
                case PaperSize.A5: width = 8391; height = 11906; break;
                case PaperSize.Letter: width = 12240; height = 15840; break;
                default: width = 11906; height = 16838; break;
            }
        }
    }
}
