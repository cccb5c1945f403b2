using AutomaticValidation.Entities;
using Providers.Files;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace AutomaticValidation.Business
{
    public static class Utils
    {
        /// <summary>
        /// Generate a XML report from the report validation instance
        /// </summary>
        public static void GenerateXmlReportFromReport(ReportValidation reportValidation)
        {
            // CreateDirectory succeeds when the folder already exists. The path is joined with a
            // backslash, so it assumes Windows separators.
            DirectoryInfo reportDirectory = Directory.CreateDirectory(reportValidation.PathToValidate + "\\reports");

            if (reportDirectory.Exists)
            {
                // create the report file and its ACK file
                var path = reportDirectory.FullName + "\\report_" + reportValidation.StartDate.ToString("yyyyMMddHHmmss") + ".xml";
                // An empty .txt file with the same stamp is created before the XML is written, so
                // it exists even if serialization later throws.
                File.CreateText(reportDirectory.FullName + "\\report_" + reportValidation.StartDate.ToString("yyyyMMddHHmmss") + ".txt").Close();

                // serialize xml
                var serializer = new ReportValidationSerializer();
                serializer.Value = reportValidation;

                using (var writer = XmlWriter.Create(path))
                {
                    serializer.WriteXml(writer);
                }
            }
        }

        /// <summary>
        /// Hash all *_ldk.exe files present in the application folder (including subfolders)
        /// </summary>
        public static string HashKernel()
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(AppContext.BaseDirectory);

            // Sorting by full path keeps the combined hash stable regardless of the enumeration
            // order.
            var files = directoryInfo
                        .GetFiles("*_ldk.exe", SearchOption.AllDirectories)
                        .OrderBy(f => f.FullName)
                        .ToList();

            var allHashes = new List<byte>();
            using var sha256 = SHA256.Create();

            // Hash chaque fichier
            foreach (var file in files)
            {
                using var stream = file.OpenRead();
                // Each 32-byte file digest is appended in path order, and the concatenation is
                // hashed again.
                var fileHash = sha256.ComputeHash(stream);
                allHashes.AddRange(fileHash);
            }

            // Hash global du buffer concaténé
            var finalHash = sha256.ComputeHash(allHashes.ToArray());

            // Conversion en string (hex)
            var sb = new StringBuilder();

            // Lowercase hex, two characters per byte, giving 64 characters.
            foreach (var b in finalHash)
                sb.Append(b.ToString("x2"));

            return sb.ToString();
        }
    }
}
