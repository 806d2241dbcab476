/*
 * Plays a cut-scene animation and changes its caption box three times during playback. OnInitMenu
 * adds events to the animator's first clip: ChangePic at 25%, 50% and 75% of its length, and
 * OnOver at its end. A CutScenesOverEvent component on the animator's object takes these events.
 * ChangePic posts CUT_SCENE_CHANGE_PIC, which onPicChnaged observes. OnOver leads to OnAnimOver,
 * which opens CreateRoleWindow.
 */
using UnityEngine;
using UnityEngine.UI;
public class CutScenesWindow : UIWindow
{
    public override string GetUIResourcePath() {
        return "CutScenesWindow";
    }

    public override void OnInitMenu() {
       
        Animator ani = TransUIContainer.GetComponentInChildren<Animator>();
        AnimationClip animCli;
        // Only the controller's first clip gets the events.
        animCli = ani.runtimeAnimatorController.animationClips[0];
        AnimationEvent clip = new AnimationEvent();
        clip.time = animCli.length;
        clip.functionName = "OnOver";
        animCli.AddEvent(clip);
        // Animation events call methods on components of the Animator's own GameObject, so the
        // receiver must be added there.
        CutScenesOverEvent overEvent = ani.gameObject.AddComponent<CutScenesOverEvent>();
        overEvent.onAnimOver += OnAnimOver;

        _labelBG = TransUIContainer.Find("ContantsFrame").GetComponent<Image>();
        _label =   TransUIContainer.Find("ContantsFrame/Contants").GetComponent<Text>();
        // The prefab's real sizes and frame position replace the field defaults. onPicChnaged
        // measures against them.
        TextHeight = _label.rectTransform.sizeDelta.y;
        TextFrameHeight = _labelBG.rectTransform.sizeDelta.y ;
        TextFramePos = _labelBG.rectTransform.position;

        AnimationEvent change1 = new AnimationEvent();
        change1.time = 0.25f * animCli.length;
        change1.stringParameter = "CUT_SCENE_CHANGE_PIC";
        change1.functionName = "ChangePic";
        animCli.AddEvent(change1);

        AnimationEvent change2 = new AnimationEvent();
        change2.time = 0.5f * animCli.length;
        change2.stringParameter = "CUT_SCENE_CHANGE_PIC";
        change2.functionName = "ChangePic";
        animCli.AddEvent(change2);

        AnimationEvent change3 = new AnimationEvent();
        change3.time = 0.75f*animCli.length;
        change3.stringParameter = "CUT_SCENE_CHANGE_PIC";
        change3.functionName = "ChangePic";
        animCli.AddEvent(change3);

        // Shows caption 10047 at once, then subscribes, so the three later events show 10048,
        // 10049 and 10050.
        onPicChnaged(null);
        NotificationCenter.Instance.addObserver(this, onPicChnaged, "CUT_SCENE_CHANGE_PIC");
        base.OnInitMenu();
    }

    public void Play()
    {
        this.GetComponentInChildren<Animator>().SetTrigger("PlayCutScenes");
    }
    private void OnAnimOver()
    {
        this.Close();
        UIController.Instance.CreateRoleWindow.Open();
    }

    private Vector3 TextFramePos;
    private float TextFrameHeight = 93;
    private float TextHeight = 45;
    private Text _label;
    private Image _labelBG;
    private int langKey = 10047;

    /// <summary>
    /// Resets the frame to its base height and position first, so growth from the last caption
    /// doesn't add up. For example, with a base text height of 45 and a preferred height of 75, the
    /// offset is 30, so the frame grows by 30 and moves up by 30.
    /// </summary>
    public void onPicChnaged(object obj)
    {
        _label.SetText(I18NManager.Instance.GetI18NStringById(langKey++));
        float h = _label.preferredHeight;
        _labelBG.rectTransform.sizeDelta = new Vector2(_labelBG.rectTransform.sizeDelta.x, TextFrameHeight);
        _labelBG.rectTransform.position = TextFramePos;
        float offset = h - TextHeight;
        if (offset > 0)
        {
            _labelBG.rectTransform.sizeDelta = new Vector2(_labelBG.rectTransform.sizeDelta.x, TextFrameHeight + offset);
            _labelBG.rectTransform.position = new Vector3(TextFramePos.x, TextFramePos.y + offset, TextFramePos.z);
        }
    }

    protected override void OnClosed()
    {
        // Removes the observer that OnInitMenu added.
        NotificationCenter.Instance.removeObserver(this, "CUT_SCENE_CHANGE_PIC");
        base.OnClosed();
    }
}
