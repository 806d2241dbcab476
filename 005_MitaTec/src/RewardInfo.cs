/*
 * Resolves a config reward by id into icon-and-count pairs for display. reward is looked up in
 * config on every access, while itemList is built once and cached, so the role's sex and the rate
 * at first access decide its contents. IconNumModel is the plain pair it returns.
 */
using config;
using System.Collections.Generic;

public class RewardInfo
{
    public int rewardId;
    public int rate;
    List<IconNumModel> _itemList;

    public RewardInfo(int rewardId)
    {
        this.rewardId = rewardId;
    }

    public Reward reward
    {
        get
        {
            return Singleton<PBConfigReader>.Instance().GetRewardDataById(rewardId);
        }
    }

    public List<IconNumModel> itemList
    {
        get
        {
            if (_itemList == null)
            {
                _itemList = new List<IconNumModel>();
                // A missing config entry leaves the list empty.
                if (reward != null)
                {
                    if (reward.gold > 0)
                    {
                        IconNumModel iconNumInfo = new IconNumModel();
                        iconNumInfo.iconPath = "shop/Gold01";
                        // Gold and diamond are scaled by rate; for example, gold 100 with rate 2
                        // gives 200.
                        iconNumInfo.num = reward.gold * rate;
                        _itemList.Add(iconNumInfo);
                    }
                    if (reward.diamond > 0)
                    {
                        IconNumModel iconNumInfo = new IconNumModel();
                        iconNumInfo.iconPath = "shop/Diamond02";
                        iconNumInfo.num = reward.diamond * rate;
                        _itemList.Add(iconNumInfo);
                    }
                    if (reward.item.Count>0)
                    {
                        for (int i = 0; i < reward.item.Count; i++)
                        {
                            // Each item string is 'type,id,count' split on commas. Non-fashion
                            // types are skipped, and a fashion item is kept only when its dress
                            // config's sex equals the current role's sex.
                            string[] arg = reward.item[i].Split(',');
                            if (int.Parse(arg[0])==(int) ItemType.CTFashion)
                            {
                                DressConfig dressConfig = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(int.Parse(arg[1]));
                                RoleModelInfo roleInfo = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyValue(PropertyType.roleId));
                                if (dressConfig.sex == roleInfo.sex)
                                {
                                    IconNumModel iconNumInfo = new IconNumModel();
                                    iconNumInfo.iconPath = dressConfig.icon;
                                    // Item counts come straight from the string and are not
                                    // multiplied by rate.
                                    iconNumInfo.num = int.Parse(arg[2]);
                                    _itemList.Add(iconNumInfo);
                                }
                               
                            }
                        }
                    }
                }
            }
            return _itemList;
        }
    }
}

public class IconNumModel
{
    public string iconPath;
    public int num;
}
