/*
 * Holds the player's profile as a lazily created singleton. Numeric stats live in heroPropList
 * keyed by PropertyType, and each PropertyItem can carry bound callbacks. The Instance getter also
 * loads the level/exp table from config. Name and VIP setters update derived state or raise
 * callbacks as they store values. The daily-first-login flag is kept in PlayerPrefs, and the
 * base-fashion map is only handed out as a copy.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
/// <summary>
/// 玩家属性
/// </summary>
public class HeroProperty
{
    private static HeroProperty _instance ;
    private string _name;
    private bool _tutorial;
    private long _vip;
    private bool _bVIP;
    public long id = -1;
    public bool isLevelUp;
    public int curFloorNum = -2;//-2未初始化,0大厅，>0塔内
    public bool isFristLoginWithDay;
    public List<HeadIconInfo> headIconList = new List<HeadIconInfo>();
    public List<LevelInfo> levelUpInfoList = new List<LevelInfo>();
    public Action OnHeadIconChanged;
    public Action OnHeroNameChanged;
    public Dictionary<PropertyType, PropertyItem> heroPropList = new Dictionary<PropertyType, PropertyItem>();
    private Dictionary<FashionSystem.FashionType, int> mBaseFashions = new Dictionary<FashionSystem.FashionType, int>();
    private HeroProperty() 
    {

    }
    public static HeroProperty Instance
    {
        get {
            if (_instance == null)
            {
                _instance = new HeroProperty();
            }
            // The table loads on any access while it is still empty, so if levelConfig was null
            // earlier, a later access tries again.
            if (_instance.levelUpInfoList.Count == 0)
            {
                List<config.LevelConfig> configLevelList = Singleton<PBConfigReader>.Instance().DataMgr.levelConfig;
                if (configLevelList != null)
                {
                    foreach (config.LevelConfig config in configLevelList)
                    {
                        LevelInfo levelInfo = new LevelInfo();
                        levelInfo.level = config.level;
                        levelInfo.needExp = config.exp;
                        _instance.levelUpInfoList.Add(levelInfo);
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// 当前角色名称
    /// </summary>
    public string name
    {
        get { return _name; }
        set {
            _name = value;
            // The callback fires on every assignment, even when the name does not change.
            if (OnHeroNameChanged != null)
                OnHeroNameChanged();
        }
    }

    public bool tutorial
    {
        get { return _tutorial; }
        set { _tutorial = value; }
    }

    /// <summary>
    /// vip截至时间
    /// </summary>
    public long vip
    {
        get { return _vip; }
        set { 
            // bVip is worked out only here, against the server time at the moment of assignment,
            // and is not re-checked later. An expiry equal to the server time still counts as VIP.
            _vip = value;
            long serverTime = Singleton<DataInstance>.Instance().serverTime;
            if (_vip < serverTime)
            {
                _bVIP = false;
            }
            else
            {
                _bVIP = true;
            }
            
        }
    }

    public bool bVip
    {
        get { return _bVIP; }
    }

    public bool valid
    {
        // Stays false until a non-null name has been assigned.
        get { return name != null; }
    }

    public int levelUpNeedExp
    {
        get {
            // Uses the exp needed at the current level. If that level has no row, it logs an error
            // and falls back to level 1's requirement.
            LevelInfo levelInfo = GetLevelInfoByLevel(GetPropertyValue(PropertyType.level));
            if (levelInfo != null)
            {
                return levelInfo.needExp;
            }
            else
            {
                GameLogger.ErrorLog("查不到等级 = " + GetPropertyValue(PropertyType.level) + "的数据,满级了???");
                return GetLevelInfoByLevel(1).needExp;
            }
        }
    }

    public void SetIsFristLoginWithDay()
    {
        DateTime now = Extensions.MillisecondsToDateTime(Singleton<DataInstance>.Instance().serverTime);
        if (PlayerPrefs.HasKey("NearLoginDay"))
        {
            string nearDateStr = PlayerPrefs.GetString("NearLoginDay");
            // Today's date is written before the old one is parsed, so the next call compares
            // against this call's date; a missing key counts as a first login.
            PlayerPrefs.SetString("NearLoginDay", now.ToString("yyyy-MM-dd"));
            DateTime nearDate = Convert.ToDateTime(nearDateStr);
            if (now.DayOfYear != nearDate.DayOfYear)
            {
                isFristLoginWithDay = true;
            }
            else
            {
                isFristLoginWithDay = false;
            }
        }
        else
        {
            PlayerPrefs.SetString("NearLoginDay", now.ToString("yyyy-MM-dd"));
            isFristLoginWithDay = true;
        }
    }

    public int renameCount { get; set; }

    public int renameCost
    {
        get {
            string key = "CHANGE_NAME_COST";
            config.Constant constant = Singleton<PBConfigReader>.Instance().GetConstantDataById(key);
            if (constant != null)
            {
                float result = 100;
                // 100 is returned only when the constant is missing. A present but unparsable
                // value gives 0, because TryParse sets its out argument to 0 on failure.
                float.TryParse(constant.value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result);
                return (int)result;
            }

         return 100; }
    }

    public Dictionary<FashionSystem.FashionType,int> baseFashions {
        get {
            // Returns a new dictionary each time, so callers cannot change mBaseFashions.
            return new Dictionary<FashionSystem.FashionType, int>(mBaseFashions);
        }
    }

    public LevelInfo GetLevelInfoByLevel(int level)
    {
        // Linear scan that returns the first row with a matching level, or null.
        for (int i = 0; i < levelUpInfoList.Count; i++)
        {
            if (levelUpInfoList[i].level == level)
            {
                return levelUpInfoList[i];
            }
        }
        return null;
    }

    public void SetProperty(PropertyType type, int value)
    {
        // The first set of a type only creates its item, so isLevelUp and the native events never
        // fire on that first assignment.
        PropertyItem item = GetPropertyItem(type);
        if (item != null)
        {
            int oldValue = item.Value;
            item.Value = value;
            if (type == PropertyType.level
                && value > oldValue)
            {
                isLevelUp = true;
            }
            if (type == PropertyType.level && value > oldValue)
            {
                NativeCaller.triggerEventAchievedLevel(value);
            }
            if (type == PropertyType.diamond && value < oldValue)
            {
                // Reports the amount spent; for example, diamonds going from 500 to 320 report
                // 180.
                NativeCaller.triggerEventSpentCredits(oldValue-value);
            }
        }
        else
        {
            heroPropList.Add(type, new PropertyItem(type, value));
        }
    }

    public PropertyItem GetPropertyItem(PropertyType propertyType)
    {
        PropertyItem item = null;
        if (heroPropList.ContainsKey(propertyType))
        {
            item = heroPropList[propertyType];
        }
        return item;
    }

    /// <summary>
    /// The type must already have been added through SetProperty; this method has no fallback for a
    /// missing type.
    /// </summary>
    public int GetPropertyValue(PropertyType propertyType)
    {
        PropertyItem item = null;
        if (heroPropList.ContainsKey(propertyType))
        {
            item = heroPropList[propertyType];
        }
        return item.Value;
    }
    public void Bind(PropertyType propertyType, Action<int> callBack)
    {
        // Binding needs the property to exist, so it must follow the first SetProperty for that
        // type.
        PropertyItem propertyItem = GetPropertyItem(propertyType);
        if (propertyItem != null)
        {
            propertyItem.Bind(callBack);
        }
        else
        {
            GameLogger.ErrorLog("Bind失败，无此属性:"+ propertyType);
        }
    }

    public void RemoveBind(PropertyType propertyType, Action<int> callBack)
    {
        PropertyItem propertyItem = GetPropertyItem(propertyType);
        if (propertyItem != null)
        {
            propertyItem.RemoveBind(callBack);
        }
    }

    public virtual void ClearBind(PropertyType propertyType)
    {
        PropertyItem propertyItem = GetPropertyItem(propertyType);
        if (propertyItem != null)
        {
            propertyItem.ClearBind();
        }
    }

    public virtual void ClearAllBind()
    {
        foreach (KeyValuePair<PropertyType, PropertyItem> kv in heroPropList)
        {
            kv.Value.ClearBind();
        }
    }

    public void SetBaseFashion(Dictionary<FashionSystem.FashionType,int> fashions) {
        // Clearing first makes this a full replacement of the previous map, not a merge.
        mBaseFashions.Clear();

        foreach (KeyValuePair<FashionSystem.FashionType, int> kv in fashions)
        {
            mBaseFashions[kv.Key] = kv.Value;
        }
    }

    private string cardSign = string.Empty;
    public string CardSign
    {
        get
        {
            return cardSign;
        }
        set
        {
            cardSign = value;
        }
    }
}

public class LevelInfo
{
    public int level;
    public int needExp;
}

public class HeadIconInfo
{
    public int confId;
    public long guid;

    public string iconPath
    {
        get
        {
            // Looks up the head-photo config on every read and returns an empty string when confId
            // has no row.
            config.Headphoto headphoto = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(confId);
            if (headphoto != null)
            {
                return headphoto.photo;
            }
            return string.Empty;
        }
    }
}
