/*
 * Shared pricing definitions: which source supplied a price (its int value is stored as
 * DataSourceID), which default price an item uses, which price column to read, and a delegate that
 * turns fetched text into an object.
 */
using Pricing.DataSources;

namespace Pricing
{
    public delegate object DataTranformDelegate(string data);

    public enum PricingSourceType
    {
        EveCentral=0,
        EveMetrics=1,
        CSV=2
    }

    public enum PricingDefault
    {
        ItemBuy = 0,
        ItemSell = 1,
        ItemBuild = 2,
        InvalidPricingDefault=3
    }

    public enum PricingType
    {
        BuyLow = 1,
        BuyHigh = 2,
        BuyMean = 3,
        BuyMedian = 4,
        SellLow = 5,
        SellHigh = 6,
        SellMean = 7,
        SellMedian = 8,
        SellOptimal = 9,
        BuildCost = 10,
        BuyLast = 11
    }

}
