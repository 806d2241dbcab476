using System.Collections.Generic;

/// <summary>
/// The titles of the lobby systems, by system. No table of the config data holds them, so the map
/// stays empty and lookups answer null (both callers then keep the title of their prefab).
/// </summary>
public class SystemManager
{
    private static SystemManager s_instance;

    public static SystemManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new SystemManager();
            }
            return s_instance;
        }
    }

    private readonly Dictionary<SystemType, SystemModelInfo> m_systems = new Dictionary<SystemType, SystemModelInfo>();

    public SystemModelInfo GetSystemInfoByType(SystemType type)
    {
        SystemModelInfo info;
        m_systems.TryGetValue(type, out info);
        return info;
    }
}
