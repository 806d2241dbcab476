/// <summary>
/// The guide's hint to walk with the move stick, shown while a step waits for the player to reach
/// a place.
/// </summary>
public class TutorialMoveSceneWindow : UIWindow
{
    public TutorialMoveSceneWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "TutorialMoveSceneWindow";
    }
}
