/*
 * Builds a validation report for one project with one passing case and one failing case. It checks
 * that the XML serializer writes counts and statuses derived from the values, and that
 * Utils.GenerateXmlReportFromReport writes a text report and an XML report, both stamped with the
 * start date, into a reports folder under the validated path.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using AutomaticValidation.Business;
using AutomaticValidation.Entites;
using AutomaticValidation.Entities;
using Providers.Files;
using Xunit;

public class ValidationReportTests
{
    /// <summary>
    /// The project p1.krea has case ELS, whose value matches (Ok), and case ELU, whose current
    /// value 12 differs from the reference 10 (Nok, error 0.2).
    /// </summary>
    private static ReportValidation BuildReport(string path)
    {
        var report = new ReportValidation { SoftwareName = "KRea", Version = "1.0", KernelHash = "abc", PathToValidate = path };
        var project = new ProjectValidation { Path = "p1.krea" };
        var good = new CaseValidation { Name = "ELS" };
        // The value name has surrounding spaces, and the written name attribute must be the
        // trimmed text moment.
        good.Values.Add(new ValueValidation { Name = " moment ", Reference = "10", Current = "10", Error = 0, Status = EnumValid.Ok });
        var bad = new CaseValidation { Name = "ELU" };
        bad.Values.Add(new ValueValidation { Name = "effort", Reference = "10", Current = "12", Error = 0.2, Status = EnumValid.Nok });
        project.Cases.Add(good);
        project.Cases.Add(bad);
        report.Projects.Add(project);
        return report;
    }

    [Fact]
    public void ReportIsWrittenAsXmlAndReadBack()
    {
        var serializer = new ReportValidationSerializer { Value = BuildReport("dir") };
        var text = new StringWriter();
        using (var writer = XmlWriter.Create(text))
        {
            serializer.WriteXml(writer);
        }

        XElement report = XDocument.Parse(text.ToString()).Root;
        // The root attributes count 1 project, 2 cases and 1 anomaly, the single Nok value.
        Assert.Equal("report", report.Name.LocalName);
        Assert.Equal("1", (string)report.Attribute("projectCount"));
        Assert.Equal("2", (string)report.Attribute("caseCount"));
        Assert.Equal("1", (string)report.Attribute("anomalyCount"));
        XElement project = report.Element("project");
        // One failing case is enough to make the whole project NOK.
        Assert.Equal("NOK", (string)project.Attribute("status"));
        var cases = project.Elements("case").ToList();
        Assert.Equal(new[] { "OK", "NOK" }, cases.Select(c => (string)c.Attribute("status")));
        Assert.Equal("moment", (string)cases[0].Element("value").Attribute("name"));
        Assert.Equal("12", (string)cases[1].Element("value").Attribute("current"));
    }

    [Fact]
    public void GenerateXmlReportFromReportWritesReportAndAckInReportsFolder()
    {
        string root = Path.Combine(Path.GetTempPath(), "valid" + Path.GetRandomFileName());
        Directory.CreateDirectory(root);
        ReportValidation report = BuildReport(root);

        Utils.GenerateXmlReportFromReport(report);

        string reports = Path.Combine(root, "reports");
        // Both file names carry StartDate formatted as yyyyMMddHHmmss, so the test rebuilds the
        // stamp from the same report.
        string stamp = report.StartDate.ToString("yyyyMMddHHmmss");
        Assert.True(File.Exists(Path.Combine(reports, "report_" + stamp + ".txt")));
        XElement written = XDocument.Load(Path.Combine(reports, "report_" + stamp + ".xml")).Root;
        Assert.Equal(root, (string)written.Attribute("pathToValidate"));
        Assert.Single(written.Elements("project"));
    }
}
