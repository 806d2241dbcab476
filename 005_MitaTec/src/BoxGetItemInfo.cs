/// <summary>
/// One entry of the content list of a lobby box: an icon, its count text, and the outfit quality
/// frame shown for outfits.
/// </summary>
public class BoxGetItemInfo
{
    public string iconPath;
    public string num;
    public FashionQualityType quality;
    public OpenBoxRewardType rewardType;
}
