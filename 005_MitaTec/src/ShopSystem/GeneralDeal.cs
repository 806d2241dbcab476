/*
 * Wraps a consumer and a commodity in a deal object. GeneralDeal's MakeDeal checks CanBuy and
 * calls Buy only when the check passes. Its return value tells whether Buy ran.
 */
namespace ShopSystem
{
    /// <summary>
    /// 交易接口，商品A尽量过渡到交易商品接口B，因此也可称为映射接口
    /// </summary>
    public abstract class CommodityDealBase
    {
        protected Consumer mConsumer;
        protected IPurchasable mCommodity;

        /// <summary>
        /// 进行交易，返回是否进行了交易，即成功交易的
        /// </summary>
        /// <returns>是否交易</returns>
        public abstract bool MakeDeal();

        public CommodityDealBase(Consumer consumer, IPurchasable commodity)
        {
            mConsumer = consumer;
            mCommodity = commodity;
        }

        /// <summary>
        /// Exposes the commodity this deal was built with.
        /// </summary>
        public IPurchasable commodity
        {
            get { return mCommodity; }
        }
    }

    /// <summary>
    /// 普通交易，花费某种资源，获得另一种资源
    /// </summary>
    public class GeneralDeal : CommodityDealBase
    {
        public GeneralDeal(Consumer consumer, IPurchasable commodity)
            : base(consumer, commodity)
        {
        }

        public override bool MakeDeal()
        {
            // The check comes first so that Buy is never called for an item the consumer cannot
            // afford. A false result means Buy was not called.
            if (mConsumer.CanBuy(mCommodity))
            {
                mConsumer.Buy(mCommodity);
                return true;
            }
            return false;
        }
    }
}
