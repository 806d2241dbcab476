namespace ShopSystem
{
    /// <summary>
    /// The currencies a Consumer holds and a Commodity is priced in; real is real money (prices
    /// scaled by 10000).
    /// </summary>
    public enum WealthType
    {
        Gold,
        Diamond,
        real,
    }
}

/// <summary>
/// Currency of a shop price.
/// </summary>
public enum MoneyType
{
    gold,
    diamond,
    skull,
}

/// <summary>
/// Page of the shop panel to show; none keeps the page that is showing.
/// </summary>
public enum ShopMoneyPage
{
    none,
    gold,
    diamond,
    box,
}

/// <summary>
/// The pages of the shop window, one panel each.
/// </summary>
public enum ShopPanelType
{
    Shop,
    Fashion,
    HeadIcon,
}

/// <summary>
/// Quality tier of the outfits a treasure box holds (config itemquality); the same numbers as the
/// white, blue and purple FashionQualityType.
/// </summary>
public enum CommodityQuality
{
    Low = 1,
    Normal = 2,
    High = 3,
}

/// <summary>
/// Kind of a mail or reward item ("type:id:count"); the numbers are the item kinds of the server
/// (6 outfit, 7 diamond, 8 gold, as EMailRewadType).
/// </summary>
public enum RewardItemType
{
    fashion = 6,
    diamond = 7,
    gold = 8,
}

/// <summary>
/// Kind of an entry in the content list of a lobby box.
/// </summary>
public enum OpenBoxRewardType
{
    gold,
    fashion,
}
