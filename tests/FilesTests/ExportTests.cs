using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using KRea.CommonLibrary.Classes;
using KRea.Files;
using KRea.Files.Html;
using Xunit;

namespace FilesTests
{
    /// <summary>
    /// The exports: a grid to an Excel workbook, the style sheet of a chart exported as HTML, and
    /// a compressed file.
    /// </summary>
    public class ExportTests
    {
        static ExportTests() => ProjectFixture.KeepMessagesInTheLog();

        [Fact]
        public void A_grid_is_exported_as_an_excel_workbook_with_its_title_and_values()
        {
            // The program reads its stylesheet beside the executable.
            string xsl = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Excel_Extract.xsl");
            string beside = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Excel_Extract.xsl");
            if (!File.Exists(beside)) File.Copy(xsl, beside);

            DataTable table = new DataTable("Sols");
            table.Columns.Add("Nom", typeof(string));
            table.Columns.Add("Phi", typeof(double));
            table.Rows.Add("Sable", 30.5);
            table.Rows.Add("Argile", 25.0);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            Parameters parameters = new Parameters();
            parameters.Add("Quai nord", 0, 0, EnumXLStyle.Header, 2);

            string workbook = ExportXL.ExportDataSet(ds, parameters, false, "Excel_Extract.xsl", new Dictionary<int, string> { { 0, "Nom du sol" }, { 1, "Angle" } });

            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?> " + workbook);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", ss);
            XmlElement sheet = (XmlElement)doc.SelectSingleNode("/ss:Workbook/ss:Worksheet", ns);
            Assert.Equal("Sols", sheet.GetAttribute("Name", ss));
            XmlNodeList rows = sheet.SelectNodes("ss:Table/ss:Row", ns);
            Assert.Equal(3, rows.Count);
            XmlElement title = (XmlElement)rows[0].SelectSingleNode("ss:Cell", ns);
            Assert.Equal("1", title.GetAttribute("MergeAcross", ss));
            Assert.Equal("Header", title.GetAttribute("StyleID", ss));
            Assert.Equal("Quai nord", title.InnerText);
            XmlElement first = (XmlElement)rows[1].SelectSingleNode("ss:Cell", ns);
            Assert.Equal("Nom du sol", first.SelectSingleNode("ss:Comment", ns).InnerText);
            XmlElement value = (XmlElement)rows[1].SelectNodes("ss:Cell/ss:Data", ns)[1];
            Assert.Equal("Number", value.GetAttribute("Type", ss));
            Assert.Equal("30.5", value.InnerText);
            Assert.Equal("Argile", rows[2].SelectSingleNode("ss:Cell/ss:Data", ns).InnerText);
        }

        [Fact]
        public void An_empty_grid_is_exported_as_a_worksheet_with_no_rows()
        {
            string xsl = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Excel_Extract.xsl");
            string beside = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Excel_Extract.xsl");
            if (!File.Exists(beside)) File.Copy(xsl, beside);

            DataTable table = new DataTable("Sols");
            table.Columns.Add("Nom", typeof(string));
            DataSet ds = new DataSet();
            ds.Tables.Add(table);

            string workbook = ExportXL.ExportDataSet(ds, new Parameters(), false, "Excel_Extract.xsl", new Dictionary<int, string>());

            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?> " + workbook);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", ss);
            XmlElement sheet = (XmlElement)doc.SelectSingleNode("/ss:Workbook/ss:Worksheet", ns);
            Assert.Equal("Sols", sheet.GetAttribute("Name", ss));
            Assert.Equal(0, sheet.SelectNodes("ss:Table/ss:Row", ns).Count);
        }

        [Fact]
        public void The_style_sheet_of_an_exported_chart_is_linked_from_the_page_by_a_relative_path()
        {
            string folder = ProjectFixture.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "out"));
            Directory.CreateDirectory(Path.Combine(folder, "css"));
            string html = Path.Combine(folder, "out", "chart.html");
            string css = Path.Combine(folder, "css", "style.css");
            File.WriteAllText(html, "<html><head><title>Résultats</title></head><body></body></html>");
            File.WriteAllText(css, "body { margin: 0; }");

            Assert.True(HtmlCssInjector.AddCssLink(html, css));
            Assert.Contains("<link rel=\"stylesheet\" type=\"text/css\" href=\"../css/style.css\"></head>", File.ReadAllText(html));
            // Linked twice, the page keeps one link.
            Assert.True(HtmlCssInjector.AddCssLink(html, css));
            Assert.Single(File.ReadAllText(html).Split(new[] { "../css/style.css" }, System.StringSplitOptions.None).Skip(1));

            string page = Path.Combine(folder, "out", "copy.html");
            File.WriteAllText(page, "<html><head></head><body></body></html>");
            Assert.True(HtmlCssInjector.CopyCssAndAddLink(page, css, "kernel3d.css"));
            Assert.True(File.Exists(Path.Combine(folder, "out", "kernel3d.css")));
            Assert.Contains("href=\"kernel3d.css\"", File.ReadAllText(page));
            // A page without a head is left as it was.
            string bare = Path.Combine(folder, "out", "bare.html");
            File.WriteAllText(bare, "<body></body>");
            Assert.False(HtmlCssInjector.AddCssLink(bare, css));
            Assert.Equal("<body></body>", File.ReadAllText(bare));
        }

        [Fact]
        public void A_compressed_file_is_restored_to_its_content()
        {
            string file = Path.Combine(ProjectFixture.NewFolder(), "Quai.xml");
            string content = "<Project>" + string.Concat(Enumerable.Repeat("<Phase/>", 200)) + "</Project>";
            File.WriteAllText(file, content);

            Assert.True(TSZip.CompressFile(file));
            Assert.NotEqual(content, File.ReadAllText(file));
            Assert.True(TSZip.UncompressFile(file));
            Assert.Equal(content, File.ReadAllText(file));
        }
    }
}
