/*
 * Declares how a pricing source reads and writes prices per source, type and region, and requests
 * market orders and history.
 */
namespace Pricing.DataSources
{
    interface IDataSource
    {
        decimal GetItemPrice(PricingSourceType priceSourceID, int typeID, int regionID, PricingType type);
        void SetItemPrice(PricingSourceType priceSourceID, int typeID, int regionID, PricingType type, decimal value);
        void GetMarketOrders(int typeID, int locationID, bool async);
        void GetMarketHistory();
    }
}
