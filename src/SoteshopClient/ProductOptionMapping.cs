using System.Linq;

namespace SoteshopClient.SoteshopClient
{
    /// <summary>
    /// Links a Soteshop product to one of its options; being internal, only this assembly can
    /// create or read these mappings.
    /// </summary>
    internal class ProductOptionMapping
    {
        /// <summary>
        /// Product id from soteshop
        /// </summary>
        public long product_id { get; set; }
        /// <summary>
        /// Option id from soteshop
        /// </summary>
        public long option_id { get; set; }
        /// <summary>
        /// Option code from soteshop
        /// </summary>
        public string option_code { get; set; }
    }
}
