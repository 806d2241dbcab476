/*
 * Gathers a trap's item info and combat numbers by id from ItemManager and the trap config table
 * when it is constructed.
 */
using UnityEngine;
using config;

public class TrapBaseInfo{

    public int id;
    public ItemModelInfo itemInfo;
    public int triggerDistance;
    public int attackDistance;
    public int damage;
    public int durability;
    public int stuntime;
    public int damagetime;
    
    public TrapBaseInfo(int _id)
    {
        this.id = _id;
        this.itemInfo = ItemManager.Instance.GetItemInfoById(this.id);

        TrapConfig config = Singleton<PBConfigReader>.Instance().GetTrapConfigDataById(_id);
        // Without a trap config entry, every distance, damage, durability and timing field stays
        // 0.
        if (config != null)
        {
            this.triggerDistance = config.triggerdistance;
            this.attackDistance = config.attackdistance;
            this.damage = config.damage;
            this.durability = config.durability;
            this.stuntime = config.stuntime;
            this.damagetime = config.damagetime;
        }
    }
}
