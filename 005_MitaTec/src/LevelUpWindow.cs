/*
 * Level-up popup that shows the player's current level and the HP and gold bonuses from that
 * level's config row. Clicking the background closes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelUpWindow : UIWindow
{
    private Text levelTxt;
    private Text goldAddTxt;
    private Text hpAddTxt;

    private Animator levelUpAnim;
    private Button bgBtn;

    public LevelUpWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "LevelUpWindow";
    }

    public override void OnInitMenu() {
        levelUpAnim = TransUIContainer.Find("Group").GetComponent<Animator>();
        levelTxt = TransUIContainer.Find("Group/level").GetComponent<Text>();
        goldAddTxt = TransUIContainer.Find("Group/goldAdd").GetComponent<Text>();
        hpAddTxt = TransUIContainer.Find("Group/hpAdd").GetComponent<Text>();
        bgBtn = TransUIContainer.Find("Group/bg").GetComponent<Button>();
        bgBtn.onClick.AddListener(OnClickBgBtn);
        base.OnInitMenu();
    }

    private void OnClickBgBtn() {
        this.Close();
    }

    private void Refresh()
    {              
        int level = HeroProperty.Instance.GetPropertyValue(PropertyType.level);
        // Finds the config row matching the current level from HeroProperty, which must have a
        // level property set.
        config.LevelConfig config = Singleton<PBConfigReader>.Instance().DataMgr.levelConfig.Find((config.LevelConfig p) =>
        {
            return p.level == level;
        });
        levelTxt.text = "Lv." + level;
        // Stored percentages are divided by 10 for display; for example, 150 shows as "15%".
        hpAddTxt.text = I18NManager.Instance.GetI18NStringById(10058,"<color=#28FF00FF>"+config.hpaddpercent/10+"%</color>");
        goldAddTxt.text = I18NManager.Instance.GetI18NStringById(10059,"<color=#28FF00FF>"+config.goldaddpercent/10+"%</color>");
    }

    protected override void OnOpened()
    {
        // Text is refreshed after the base open and before the fade-in plays, so the animation
        // shows the new values.
        base.OnOpened();
        Refresh();
        levelUpAnim.Play("LevelUpWindow_FadeIn");
    }
}
