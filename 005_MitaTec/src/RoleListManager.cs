/*
 * Builds, on first use, one RoleListInfo per role model from CreateRoleManager, and serves owned
 * and not-owned views of that list by filtering on isHave. The singleton reads the model list only
 * when Instance is first read, so models added later are not included.
 */
using System.Collections.Generic;

/// <summary>
/// Every role of the role table, with the ones the player owns marked by GCPushRoles.
/// </summary>
public class RoleListManager
{
    private static RoleListManager s_instance;

    public static RoleListManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new RoleListManager();
            }
            return s_instance;
        }
    }

    public List<RoleListInfo> roleList = new List<RoleListInfo>();

    private RoleListManager()
    {
        foreach (RoleModelInfo model in CreateRoleManager.Instance.roleModelList)
        {
            RoleListInfo info = new RoleListInfo();
            info.roleId = model.id;
            info.modelInfo = model;
            roleList.Add(info);
        }
    }

    public List<RoleListInfo> haveRoleList
    {
        // FindAll makes a new list on every read, so callers get a snapshot of the current isHave
        // flags.
        get { return roleList.FindAll(p => p.isHave); }
    }

    public List<RoleListInfo> unHaveRoleList
    {
        get { return roleList.FindAll(p => !p.isHave); }
    }

    /// <summary>
    /// Returns null when no entry in the given list has the id.
    /// </summary>
    public RoleListInfo GetRoleInfoById(List<RoleListInfo> list, int roleId)
    {
        return list.Find(p => p.roleId == roleId);
    }
}
