/*
 * Holds one weapon's stats, copied from an Equipment config that is either passed in or looked up
 * by id; a null config yields bare-hand melee defaults. Config times given in milliseconds become
 * seconds, and the magazine starts full at capacity. Each later write to bulletCount invokes
 * BagManager.OnBulletCountChanged with the weapon id, if that callback is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using config;

/// <summary>
/// 装备武器的基本信息
/// </summary>
[Serializable]
public class WeaponBaseInfo
{
    /// <summary>
    /// Null for the bare-hand weapon built from a null config.
    /// </summary>
    public config.Equipment m_itemConfig;
    public int id = 0;
    public string name = "拳头";
    public string icon = string.Empty;
    public string model = string.Empty;
    public string desc = string.Empty;
    public int quality = 0;
    public WEAPON_POS_TYPE distanceType;   // 攻击距离类型
    public int gunType;                    // 子弹类型
    public float damage=10;                 // 攻击力
    public int angle=90;                    // 攻击范围－－扇形角度
    public int bulletType;                 // 发射子弹的方式
    public int weight;                     // 武器重量
    public int capacity;                   // 武器弹夹容量
    public int distance=3;                  // 攻击距离
    public float reloadTime=1;              // 换弹时间
    public int countsPerAttack = 1;         // 每次攻击数量
    public float bulletTime = 1;            // 连续攻击间隔
    public float AttackTime = 1;            // 攻击有效间隔
    public int buffId;                     // buff Id
    public string shadowIcon;
    public Vector2 aimArea;
    public int shootAudio;
    public int reloadAudio;
    public int equipAudio;
    public int attackShow;
    public int hitShow;
    public string bulletTypeStr;

    private int _bulletCount;
    /// <summary>
    /// The setter fires the callback on every assignment, even with an unchanged value.
    /// Constructors write _bulletCount directly, so building a weapon raises no event.
    /// </summary>
    public int bulletCount   
    {
        get
        {
            return _bulletCount;
        }
        set
        {
            _bulletCount = value;
            if (BagManager.Instance.OnBulletCountChanged != null)
            {
                BagManager.Instance.OnBulletCountChanged(id);
            }
        }
    }

    /// <summary>
    /// Filled only by the id constructor, from the BonceParam table.
    /// </summary>
    public BonceParam bonceData;
    
    private Dictionary<int, int> audioShootRef = new Dictionary<int, int>()
        {
            { (int)Weapon.TypeEnum.AssaultRifles, 4},
            { (int)Weapon.TypeEnum.Singleshot, 11},
            { (int)Weapon.TypeEnum.Submachinegun, 7},
            { (int)Weapon.TypeEnum.Pistol, 1},
            { (int)Weapon.TypeEnum.Sniper, 10},
            { (int)Weapon.TypeEnum.Dackpot, 9},
            { (int)Weapon.TypeEnum.Tower, 3}
        };

    private Dictionary<int, int> audioReloadRef = new Dictionary<int, int>()
        {
            { (int)Weapon.TypeEnum.AssaultRifles, 5},
            { (int)Weapon.TypeEnum.Singleshot, 12},
            { (int)Weapon.TypeEnum.Submachinegun, 8},
            { (int)Weapon.TypeEnum.Pistol, 2},
        };

    /// <summary>
    /// Takes values from the given config, or from hard-coded fist defaults when it is null. Unlike
    /// the id constructor, it sets no audio ids, aimArea or bonceData, and the null branch also
    /// leaves shadowIcon unset, so those keep their defaults.
    /// </summary>
    public WeaponBaseInfo(config.Equipment _config)
    {
        if (_config != null)
        {
            this.m_itemConfig = _config;
            this.id = this.m_itemConfig.ID;
            this.name = this.m_itemConfig.name;
            this.icon = this.m_itemConfig.icon;
            this.desc = this.m_itemConfig.tips;
            this.quality = this.m_itemConfig.quality;
            this.model = this.m_itemConfig.modle;
            // type1 is cast straight to WEAPON_POS_TYPE, so its numbers must match that enum's
            // values.
            this.distanceType = (WEAPON_POS_TYPE)this.m_itemConfig.type1;
            this.gunType = this.m_itemConfig.type3;
            this.damage = this.m_itemConfig.damage;
            this.angle = this.m_itemConfig.sector;
            this.bulletType = this.m_itemConfig.bullet;
            this.weight = this.m_itemConfig.weight;
            this.capacity = this.m_itemConfig.capacity;
            this.distance = this.m_itemConfig.distance;
            // Milliseconds to seconds: a reload of 1500 gives 1.5.
            this.reloadTime = this.m_itemConfig.reload / 1000f;
            this.countsPerAttack = this.m_itemConfig.quantity;
            this.bulletTime = this.m_itemConfig.interval1 / 1000f;
            this.AttackTime = this.m_itemConfig.interval2 / 1000f;
            this.buffId = this.m_itemConfig.effect;
            this.shadowIcon = this.m_itemConfig.weaponshadow;
            // The magazine starts full at capacity, bypassing the bulletCount setter.
            this._bulletCount = this.capacity;
            this.attackShow = this.m_itemConfig.attackShow;
            this.hitShow = this.m_itemConfig.hitShow;
            this.bulletTypeStr = this.m_itemConfig.bulletType;
        }
        else
        {
            this.m_itemConfig = _config;
            this.id = 0;
            this.name = "拳头";
            this.icon = string.Empty;
            this.desc = string.Empty;
            this.quality = 0;
            this.model = string.Empty;
            // Bare-hand defaults: melee, 10 damage over a 90-degree sector with reach 3, one hit
            // per attack and 1-second timings, the same as the field initialisers.
            this.distanceType = WEAPON_POS_TYPE.MELLE;
            this.gunType = 0;
            this.damage = 10;
            this.angle = 90;
            this.bulletType = 0;
            this.weight = 0;
            this.capacity = 0;
            this.distance = 3;
            this.reloadTime = 1;
            this.countsPerAttack = 1;
            this.bulletTime = 1;
            this.AttackTime = 1;
            this.buffId = 0;
            this.attackShow = 0;
            this.hitShow = 0;
            this.bulletTypeStr = string.Empty;
        }
        
    }

    /// <summary>
    /// Expects the id to have an Equipment entry, since every field read uses the lookup result
    /// directly. It also reads the audio ids, the auto-aim area and the BonceParam data that the
    /// other constructor leaves unset.
    /// </summary>
    public WeaponBaseInfo(int _id)
    {
        this.m_itemConfig = Singleton<PBConfigReader>.Instance().GetEquipmentDataById(_id);
        this.id = this.m_itemConfig.ID;
        this.name = this.m_itemConfig.name;
        this.icon = this.m_itemConfig.icon;
        this.desc = this.m_itemConfig.tips;
        this.quality = this.m_itemConfig.quality;
        this.model = this.m_itemConfig.modle;
        this.distanceType = (WEAPON_POS_TYPE)this.m_itemConfig.type1;
        this.gunType = this.m_itemConfig.type3;
        this.damage = this.m_itemConfig.damage;
        this.angle = this.m_itemConfig.sector;
        this.bulletType = this.m_itemConfig.bullet;
        this.weight = this.m_itemConfig.weight;
        this.capacity = this.m_itemConfig.capacity;
        this.distance = this.m_itemConfig.distance;
        this.reloadTime = this.m_itemConfig.reload / 1000f;
        this.countsPerAttack = this.m_itemConfig.quantity;
        this.bulletTime = this.m_itemConfig.interval1 / 1000f;
        this.AttackTime = this.m_itemConfig.interval2 / 1000f;
        this.buffId = this.m_itemConfig.effect;
        this.shadowIcon = this.m_itemConfig.weaponshadow;
        this._bulletCount = this.capacity;
        this.shootAudio = this.m_itemConfig.firemusic;
        this.reloadAudio = this.m_itemConfig.reloadmusic;
        this.equipAudio = this.m_itemConfig.changemusic;
        // autoaimarea needs at least two entries, each divided by 100, so {150, 80} becomes (1.5,
        // 0.8).
        this.aimArea = new Vector2(this.m_itemConfig.autoaimarea[0] / 100f, this.m_itemConfig.autoaimarea[1] / 100f);
        this.attackShow = m_itemConfig.attackShow;
        this.hitShow = m_itemConfig.hitShow;
        this.bulletTypeStr = m_itemConfig.bulletType;

        BonceParam bonceParam = Singleton<PBConfigReader>.Instance().GetBonceParamDataById(_id);

        bonceData = bonceParam;
    }

   
}
