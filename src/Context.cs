using Soteshop2;

namespace SoteshopClient
{
    /// <summary>
    /// Soteshop custom client context.
    /// </summary>
    public class Context : Soteshop2Client.Context
    {
        /// <summary>
        /// Constructs this instance.
        /// </summary>
        public Context(StorePlatform storePlatform, bool fromSettings = false) : base(storePlatform, fromSettings)
        {
        }
    }
}
