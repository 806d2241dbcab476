/*
 * Describes one mail reward item, an id, a reward type and a count, and resolves the icon path to
 * show for it.
 */
using config;

public enum EMailRewadType : int
{
    fashion = 6,
    diamond = 7,
    gold = 8,
}

public class ERewardItemInfo
{
    public int id;
    public EMailRewadType type;
    public int num;

    public ERewardItemInfo()
    {
    }

    /// <summary>
    /// Fashion rewards look up the dress config by id and use its icon. Diamond and gold use fixed
    /// shop sprites. Anything else, including a fashion id with no config, yields an empty string.
    /// </summary>
    public string iconPath
    {
        get
        {
            switch (type)
            {
                case EMailRewadType.fashion:
                    {
                      DressConfig config=  Singleton<PBConfigReader>.Instance().GetDressConfigDataById(id);
                        if (config != null)
                        {
                            return config.icon;
                        }
                      }
                    break;
                case EMailRewadType.diamond:
                    return "shop/Diamond02";

                case EMailRewadType.gold:
                    return "shop/Gold01";
            }
            return string.Empty;
        }
    }
}
