/*
 * Holds licence data that HaspProvider fills in. The Softwares list is not stored: it is worked
 * out again on each read from the Products names.
 */
using System;
using System.Collections.Generic;

namespace Providers.Business
{
    public class Licence : ILicence
    {
        /// <summary>
        /// A fixed list of software names. Softwares reports a name whenever a product name
        /// contains it as a substring.
        /// </summary>
        private static List<string> _softwareList = new List<string>()
        {
            "FoXta v3",
            "FoXta v4",
            "Talren v5",
            "Talren v6",
            "K-Réa v4",
            "Straticad",
            "Slake",
            "Scage",
        };

        public string KeyId { get; set; }
        public string KeyType { get; set; }
        public string CustomerName { get; set; }
        public LicenceTypeEnum LicenceType { get; set; }

        public List<string> Softwares
        {
            get
            {
                var res = new List<string>();
                foreach (var product in Products)
                {
                    foreach (var software in _softwareList)
                    {
                        // The substring match and the duplicate check work together. Two products
                        // that both contain the same name give that name once. Results come in the
                        // order they are first found: by product, then by list order.
                        if (product.Contains(software) && !res.Contains(software))
                        {
                            res.Add(software);
                        }
                    }
                }

                return res;
            }
        }

        public DateTime ExpirationDate { get; set; }
        public bool HasExpirationDate { get; set; }
        public bool IsUpToDate { get; set; }
        public bool IsStatusChecked { get; set; }
        /// <summary>
        /// Products and Features start as empty lists, so Softwares and the provider can iterate
        /// over them or add to them at once.
        /// </summary>
        public List<string> Products { get; set; } = new List<string>();
        public List<Tuple<string, string>> Features { get; set; } = new List<Tuple<string, string>>();
    }
}
