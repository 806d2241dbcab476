/*
 * Shows kill feed rows on the map UI, taking BattleKillTipsInfo entries from TipsManager's
 * battleKillTipsList at a rate of one every 0.1 seconds. ShowBattleInfoTips opens the window and
 * starts the SetPropTxtInfo coroutine. That coroutine dequeues an entry, builds a row from the
 * hidden kill or gas-death template, and restarts itself until the queue is empty, when it clears
 * isPlay. Each row's QTweener plays once, and the row is destroyed when its tween ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using config;

public class BattleKillInfoTipsWindow : UIWindow
{
    GameObject killModel;
    GameObject gasDeadModel;
    GridLayoutGroup parent;


    public bool isPlay=false;//标志当前是否正在执行出现击杀信息列表的操作

    public BattleKillInfoTipsWindow()
    {

    }

    public override string GetUIResourcePath()
    {
        return "BattleKillInfoTipsWindow";
    }

    public override UISortingLayer UILayer
    {
        get { return UISortingLayer.MapUI; }
    }

    public override void OnInitMenu()
    {
        // The templates stay inactive, so only the clones placed in the grid can be seen.
        killModel = TransUIContainer.Find("model/killInfo").gameObject;
        killModel.SetActive(false);
        gasDeadModel = TransUIContainer.Find("model/gasDeadInfo").gameObject;
        gasDeadModel.SetActive(false);

        parent = TransUIContainer.Find("Scroll View/Viewport/Content").GetComponent<GridLayoutGroup>();

        base.OnInitMenu();
    }

    //创建条目
    private void createProperty(BattleKillTipsInfo info)
    {
        if (info.tipsType == TipsType.BattleKill)
        {
            GameObject prop = parent.AddItemToGridlayout(killModel);

            Text killedText = prop.transform.Find("killedName").GetComponent<Text>();
            killedText.text = info.killedName;
            Text beKilledText = prop.transform.Find("beKilledName").GetComponent<Text>();
            beKilledText.text = info.beKilledName;
            Image weaponIconImage = prop.transform.Find("weaponIcon").GetComponent<Image>();
            // A negative weaponId leaves whatever icon the template had; otherwise the weapon's
            // shadow icon is loaded from its config.
            if (info.weaponId >= 0)
            {

                WeaponBaseInfo weaponInfo = new WeaponBaseInfo(info.weaponId);
                weaponIconImage.SetIcon(weaponInfo.shadowIcon, false);
            }
            //更新到滑动底部以及执行自动消失动画
            QTweener tweener = prop.GetComponent<QTweener>();
            tweener.enabled = true;
            tweener.PlayForward(0);
            // Each clone gets its own listener, so the end of its tween destroys exactly that row.
            tweener.OnPlayEnd.AddListener(() => { OnTweenFinish(prop); });
        }
        else if (info.tipsType == TipsType.OnGasDead)
        {
            GameObject prop = parent.AddItemToGridlayout(gasDeadModel);
            Text killedText = prop.transform.Find("info").GetComponent<Text>();
            killedText.text = I18NManager.Instance.GetI18NStringById(10067, info.beKilledName);
            QTweener tweener = prop.GetComponent<QTweener>();
            tweener.enabled = true;
            tweener.PlayForward(0);
            tweener.OnPlayEnd.AddListener(() => { OnTweenFinish(prop); });
        }
        
    }

    private void OnTweenFinish(GameObject obj)
    {
        Destroy(obj);
    }

    //设置信息条目
    private IEnumerator SetPropTxtInfo()
    {
        if (TipsManager.Instance.battleKillTipsList.Count > 0)
        {
            isPlay = true;
            BattleKillTipsInfo info = TipsManager.Instance.battleKillTipsList.Dequeue();
            createProperty(info);
            // Each pass waits 0.1 s and then starts a new coroutine instead of looping, so entries
            // enqueued in the meantime are picked up; with three queued entries, rows appear at 0,
            // 0.1 and 0.2 s.
            yield return new WaitForSeconds(0.1f);
            StartCoroutine(SetPropTxtInfo());
        }
        else
        {
            isPlay = false;
        }
        
    }

     //显示战斗信息列表
    public void ShowBattleInfoTips()
    {
        if (!this.IsOpen)
        {
            Open();
        }
        StartCoroutine(SetPropTxtInfo());
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
