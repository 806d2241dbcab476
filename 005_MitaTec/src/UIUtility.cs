/// <summary>
/// Shows the male icon for sex 0 and the female icon for any other value.
/// </summary>
public static class UIUtility
{
    public static void SelectSexImage(UnityEngine.UI.Image sprite, int sex)
    {
        if (sex == 0)
        {
            sprite.SetIcon("common/male.png", false);
        }
        else
        {
            sprite.SetIcon("common/female.png", false);
        }
    }
}
