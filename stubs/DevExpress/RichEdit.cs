// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.XtraRichEdit. RichEditControl is a RichTextBox that
// loads the RTF (or plain text) it is given.
using System;
using System.Windows.Forms;
using DevExpress.Portable;
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple }

    public enum DocumentFormat { PlainText }

    public enum DocumentLayoutUnit { Pixel }

    public partial class RichEditAppearance
    {
        internal RichEditAppearance() { Text = new AppearanceObject(); }

        /// <summary>The appearance of the document's text (its font).</summary>
        public AppearanceObject Text { get; private set; }
    }

    public partial class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; }
    }

    public partial class FieldOptions
    {
        public bool UseCurrentCultureDateTimeFormat { get; set; }
    }

    public partial class RichEditMailMergeOptions
    {
        public bool KeepLastParagraph { get; set; }
    }

    public partial class RichEditControlOptions
    {
        internal RichEditControlOptions()
        {
            DocumentSaveOptions = new DocumentSaveOptions();
            Fields = new FieldOptions();
            MailMerge = new RichEditMailMergeOptions();
        }

        public DocumentSaveOptions DocumentSaveOptions { get; private set; }

        public FieldOptions Fields { get; private set; }

        public RichEditMailMergeOptions MailMerge { get; private set; }
    }

    public partial class SimpleView
    {
        private readonly Control _owner;
        private PortablePadding _padding;

        internal SimpleView(Control owner) { _owner = owner; }

        /// <summary>The space between the control's border and the text.</summary>
        public PortablePadding Padding
        {
            get { return _padding; }
            set
            {
                _padding = value;
                _owner.Padding = value.ToPadding();
            }
        }
    }

    public partial class RichEditViews
    {
        internal RichEditViews(Control owner) { SimpleView = new SimpleView(owner); }

        public SimpleView SimpleView { get; private set; }
    }

    /// <summary>A rich text editor: a RichTextBox showing the RTF or plain text it is given.</summary>
    public partial class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Appearance = new RichEditAppearance();
            Appearance.Text.Changed += (s, e) => Appearance.Text.ApplyTo(this);
            Options = new RichEditControlOptions();
            Views = new RichEditViews(this);
        }

        public RichEditViewType ActiveViewType { get; set; }

        public DocumentLayoutUnit LayoutUnit { get; set; }

        public RichEditAppearance Appearance { get; private set; }

        public RichEditControlOptions Options { get; private set; }

        public RichEditViews Views { get; private set; }

        /// <summary>The document as RTF. Text that is not RTF is loaded as plain text.</summary>
        public string RtfText
        {
            get { return Rtf; }
            set
            {
                string text = value ?? string.Empty;
                if (text.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) Rtf = text;
                else Text = text;
            }
        }
    }
}

// ---------------------------------------------------------------- namespaces only named in usings

namespace DevExpress.XtraRichEdit.API.Native { internal static class XtraRichEditApiNativeNamespace { } }
namespace DevExpress.XtraRichEdit.Commands { internal static class XtraRichEditCommandsNamespace { } }
namespace DevExpress.XtraRichEdit.Forms { internal static class XtraRichEditFormsNamespace { } }
namespace DevExpress.XtraRichEdit.Layout { internal static class XtraRichEditLayoutNamespace { } }
namespace DevExpress.XtraRichEdit.Model { internal static class XtraRichEditModelNamespace { } }
