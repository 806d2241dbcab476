/*
 * Reward popup that fills a grid with one cell per RewardItemInfo, cloned from a template object,
 * and shows each item's icon, a count and, for fashion items, a quality frame. The Button on the
 * window root closes it, so clicking the root dismisses the popup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RewardWindow : UIWindow
{
    public RewardWindow() { }

    GridLayoutGroup rewardGrid;
    GameObject model;
    Button closeBtn;
    public override string GetUIResourcePath()
    {
        return "RewardWindow";
    }

    public override void OnInitMenu()
    {
        closeBtn = TransUIContainer.GetComponent<Button>();
        closeBtn.onClick.AddListener(OnClickCloseBtn);

        rewardGrid = TransUIContainer.Find("rewardPanel/Viewport/List").GetComponent<GridLayoutGroup>();
        model = TransUIContainer.Find("model/awardItem").gameObject;

        base.OnInitMenu();
    }

    private void OnClickCloseBtn()
    {
        Close();
    }

    public void OpenRewardPanel(List<RewardItemInfo> list)
    {
        Open();

        // The lambda captures the list so each generated cell can read its entry by index.
        rewardGrid.SetGridlayoutChildItem(model, list.Count, (GameObject a, int b) => { SetRewardItem(a, b, list); });

    }

    void SetRewardItem(GameObject obj, int index, List<RewardItemInfo> list)
    {

        RewardItemInfo info = list[index];

        Image icon = obj.transform.Find("icon").GetComponent<Image>();
        icon.SetIcon(info.iconPath, false);

        Text num = obj.transform.Find("num").GetComponent<Text>();
        // Counts of one or less are left blank, while 5 shows "5".
        num.text = info.num <= 1 ? string.Empty : info.num.ToString();

        Image quality = obj.transform.Find("quality").GetComponent<Image>();

        // Only fashion items have a quality frame, so other cells hide it.
        if (info.rewardItemType != RewardItemType.fashion)
        {
            quality.gameObject.SetActive(false);
        }
        else
        {
            quality.gameObject.SetActive(true);
            quality.SetSprite(info.qualityPath, false);
        }
    }

    protected override void OnOpened()
    {
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
