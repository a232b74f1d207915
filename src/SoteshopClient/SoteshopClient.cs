using Broker;
using Soteshop2;

namespace SoteshopClient.SoteshopClient
{
    /// <summary>
    /// Soteshop client methods
    /// </summary>
    /// <seealso cref="Soteshop2Client.SoteshopClient" />
    public class SoteshopClient : Soteshop2Client.SoteshopClient
    {
        /// <summary>
        /// Constructs this instance.
        /// </summary>
        /// <param name="context">Context.</param>
        public SoteshopClient(Context context) : base(context)
        {
        }
    }
}
