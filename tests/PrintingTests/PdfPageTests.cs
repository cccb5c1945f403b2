using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace PrintingTests
{
    /// <summary>
    /// The pages of the PDF report hold their drawings as the preview's pages do.
    /// </summary>
    public class PdfPageTests
    {
        /// <summary>
        /// The bounds, in the page's points, of each picture and chart the page's content places (a form XObject, the
        /// exported chart, fills its box; an image the unit square).
        /// </summary>
        private static IEnumerable<XRect> Placed(PdfPage page)
        {
            PdfDictionary objects = page.Resources.Elements.GetDictionary("/XObject");
            for (int i = 0; i < page.Contents.Elements.Count; i++)
            {
                string content = Encoding.ASCII.GetString(page.Contents.Elements.GetDictionary(i).Stream.UnfilteredValue);
                foreach (Match m in Regex.Matches(content, @"([-\d.]+) 0 0 ([-\d.]+) ([-\d.]+) ([-\d.]+) cm(?: \d+ Tz)? (/\w+) Do"))
                {
                    double[] v = Enumerable.Range(1, 4).Select(k => double.Parse(m.Groups[k].Value, CultureInfo.InvariantCulture)).ToArray();
                    PdfArray box = objects.Elements.GetDictionary(m.Groups[5].Value).Elements.GetArray("/BBox");
                    double width = box?.Elements.GetReal(2) ?? 1, height = box?.Elements.GetReal(3) ?? 1;
                    yield return new XRect(new XPoint(v[2], v[3]), new XPoint(v[2] + v[0] * width, v[3] + v[1] * height));
                }
            }
        }

        /// <summary>
        /// The report with each phase's graphs and table: every chart and picture of every page lies within the page.
        /// </summary>
        [Fact]
        public void The_PDF_report_draws_each_chart_within_its_page()
        {
            ReportFixture.NewCalculatedProject();
            string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.pdf");
            ReportFixture.Click(ReportFixture.OpenDialog("chkDonnees"), "PdfButton_Click", path);

            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
            {
                List<XRect> charts = pdf.Pages.Cast<PdfPage>().SelectMany(page => Placed(page).Where(placed => placed.Width > 100)).ToList();
                // Each phase's two graph pages: four charts, then three.
                Assert.Equal(2 * (4 + 3), charts.Count);
                for (int i = 0; i < pdf.PageCount; i++)
                {
                    PdfRectangle sheet = pdf.Pages[i].MediaBox;
                    foreach (XRect placed in Placed(pdf.Pages[i]))
                        Assert.True(placed.Left >= sheet.X1 && placed.Top >= sheet.Y1 && placed.Right <= sheet.X2 && placed.Bottom <= sheet.Y2,
                                    $"page {i + 1}: {placed} goes beyond the page {sheet}");
                }
            }
        }
    }
}
