/*
 * Describes one licence key on this machine: its id, type and owner, full or trial kind, expiry,
 * update-check flags, product names and its named features with their concurrency.
 */
using System;
using System.Collections.Generic;

namespace Providers.Business
{
    public interface ILicence
    {
        string KeyId { get; set; }
        string KeyType { get; set; }
        string CustomerName { get; set; }
        LicenceTypeEnum LicenceType { get; set; }
        List<string> Softwares { get; }
        DateTime ExpirationDate { get; set; }
        bool HasExpirationDate { get; set; }
        bool IsUpToDate { get; set; }
        bool IsStatusChecked { get; set; }
        List<string> Products { get; set; }
        List<Tuple<string, string>> Features { get; set; }
    }
}
