// Stand-in for the Soteshop2 client library and the broker's types, which no registry serves:
// only the members that this library calls, no settings reading and no web calls.
namespace Soteshop2
{
    public class StorePlatform
    {
    }
}

namespace Soteshop2Client
{
    public class Context
    {
        public Context(Soteshop2.StorePlatform storePlatform, bool fromSettings = false)
        {
            StorePlatform = storePlatform;
            FromSettings = fromSettings;
        }

        public Soteshop2.StorePlatform StorePlatform { get; }
        public bool FromSettings { get; }
    }

    public class SoteshopClient
    {
        public SoteshopClient(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
    }
}

namespace Broker.BrokerTypes
{
    public class Price
    {
    }
}
