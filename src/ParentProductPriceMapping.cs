/*
 * Pairs a Soteshop product id with a broker price as a plain settable data holder.
 */
using System.Linq;

namespace SoteshopClient
{
    namespace SoteshopClient
    {
        public class ParentProductPriceMapping
        {
            /// <summary>
            /// Product id from Soteshop
            /// </summary>
            public long product_id { get; set; }
            public Broker.BrokerTypes.Price price { get; set; }
        }
    }

}
