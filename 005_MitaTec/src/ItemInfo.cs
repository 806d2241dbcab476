/*
 * Serializable, field-only record of an item's name, quality, effect value, type, cooldown,
 * durability, buff, model, description, icon, range and angle.
 */
using UnityEngine;
[System.Serializable]
public class ItemInfo
{
    public string m_name;
    public int m_quality;
    public float m_effectValue;
    public int m_itemType;
    public float m_itemCD;
    public int m_durability;
    public int m_buffId;
    public string m_modelName;
    public string m_desc;
    /// <summary>
    /// Icon name used when none is assigned.
    /// </summary>
    public string m_itemIcon = "110";
    private System.Collections.Generic.Dictionary<string, int> m_qaStr2int = new System.Collections.Generic.Dictionary<string, int>();

    public float m_range;
    public float m_angle;
    public void Invoke(config.Equipment _config)
    {

    }
}
