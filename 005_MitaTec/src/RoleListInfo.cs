/// <summary>
/// A role of the role list and whether the player owns it.
/// </summary>
public class RoleListInfo
{
    public int roleId;
    public RoleModelInfo modelInfo;
    public bool isHave;
}
