
/// <summary>
/// Window with no logic of its own that loads the movewindow UI resource.
/// </summary>
public class MoveLoadingWindow : UIWindow
{

    public MoveLoadingWindow() : base() { }

    public override string GetUIResourcePath()
    {
        return "movewindow";
    }
}
