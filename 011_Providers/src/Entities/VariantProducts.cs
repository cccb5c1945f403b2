/*
 * Holds a list of variants with their total registered quantity, as bound from JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Providers.Entities
{
    public class VariantProducts
    {
        [JsonPropertyName("totalRegisteredQuantity")]
        public int TotalRegisteredQuantity { get; set; }

        /// <summary>
        /// Not initialized, so it stays null when the key is absent.
        /// </summary>
        [JsonPropertyName("variantProduct")]
        public List<VariantProduct> VariantProductList { get; set; }
    }
}
