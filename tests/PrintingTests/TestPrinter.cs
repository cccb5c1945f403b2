using System.Collections;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.Serialization;

namespace PrintingTests
{
    /// <summary>
    /// A stand-in for the printer device on Mono: Mono's printing asks CUPS for its printers, and this machine has
    /// none, so every page setting refuses (InvalidPrinterException). The stand-in registers one A4 printer with
    /// Mono's printing service and makes it the default, as an installed printer would be; its list of printers
    /// keeps it when Mono asks CUPS again (the print dialog does). On a runtime that does not print through CUPS it
    /// does nothing.
    /// </summary>
    internal static class TestPrinter
    {
        internal const string Name = "KRea test printer";

        private static bool installed;

        private sealed class Printers : Hashtable
        {
            public override void Clear()
            {
            }
        }

        internal static void Install()
        {
            if (installed)
                return;
            installed = true;
            const BindingFlags Static = BindingFlags.Static | BindingFlags.NonPublic;
            var assembly = typeof(PrinterSettings).Assembly;
            var service = assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
            var printerType = assembly.GetType("System.Drawing.Printing.SysPrn+Printer");
            if (service == null || printerType == null)
                return;
            object printer = FormatterServices.GetUninitializedObject(printerType);
            var printers = new Printers { [Name] = printer };
            service.GetField("installed_printers", Static).SetValue(null, printers);
            service.GetField("default_printer", Static).SetValue(null, Name);
            // The printer's own settings: one paper size, A4 (in hundredths of an inch).
            var settings = new PrinterSettings { PrinterName = Name };
            var a4 = new PaperSize("A4", 827, 1169) { RawKind = (int)PaperKind.A4 };
            typeof(PrinterSettings).GetField("paper_sizes", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(settings, new PrinterSettings.PaperSizeCollection(new[] { a4 }));
            printerType.GetField("Settings").SetValue(printer, settings);
        }

        /// <summary>
        /// The job run as on a machine with no printer: Mono's printing finds no default printer meanwhile.
        /// </summary>
        internal static void Unplugged(System.Action job)
        {
            FieldInfo defaultPrinter = typeof(PrinterSettings).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix")?
                .GetField("default_printer", BindingFlags.Static | BindingFlags.NonPublic);
            defaultPrinter?.SetValue(null, null);
            try
            {
                job();
            }
            finally
            {
                defaultPrinter?.SetValue(null, Name);
            }
        }
    }
}
