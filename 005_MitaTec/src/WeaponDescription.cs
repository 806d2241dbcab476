/// <summary>
/// 装备数值figure表
/// </summary>
public class WeaponDescription
{
    private config.DressType m_cfg;
    private int m_id = -1;

    /// <summary>
    /// Private, so callers go through GetDescript; a missing DressType entry is logged and leaves
    /// m_cfg null.
    /// </summary>
    private WeaponDescription(int id)
    {
        m_id = id;
        m_cfg = Singleton<PBConfigReader>.Instance().GetDressTypeDataById(id);

        if (m_cfg == null)
        {
            CustomLog.LogError("Dresstype " + id + "  not found......");
        }
    }
    public int id
    {
        get { return m_id; }
    }
    public config.DressType cfg
    {
        get { return m_cfg; }
    }
    public bool valid
    {
        get { return m_cfg != null; }
    }
    /// <summary>
    /// These properties read cfg directly and would throw on an instance with a null cfg, but
    /// GetDescript hands out only valid instances.
    /// </summary>
    public int description
    {
        get { return cfg.describe; }
    }
    public string icon
    {
        get { return cfg.icon; }
    }
    public string model
    {
        get { return cfg.model; }
    }

    /// <summary>
    /// Returns null when the id has no DressType config.
    /// </summary>
    public static WeaponDescription GetDescript(int id)
    {
        WeaponDescription weaponD = new WeaponDescription(id);
        if (weaponD.valid)
        {
            return weaponD;
        }
        return null;
    }
 
}
