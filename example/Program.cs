using System;
using Soteshop2;
using SoteshopClient.SoteshopClient;

namespace Example
{
    /// <summary>
    /// Does the broker's part: builds the custom client for a store and maps a product to a price.
    /// Given any argument, the context is made from settings.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var context = new SoteshopClient.Context(new StorePlatform(), args.Length > 0);
            var client = new SoteshopClient.SoteshopClient.SoteshopClient(context);
            var mapping = new ParentProductPriceMapping { product_id = 42, price = new Broker.BrokerTypes.Price() };
            Console.WriteLine($"client: {client.GetType()}");
            Console.WriteLine($"context: {client.Context.GetType()}, from settings: {client.Context.FromSettings}");
            Console.WriteLine($"product id: {mapping.product_id}");
        }
    }
}
