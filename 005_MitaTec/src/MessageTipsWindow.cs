/*
 * Shows short text tips at fixed positions, and each tip destroys itself after its tween. Two
 * queues in TipsManager feed it: messageTipsList for ordinary tips and IMmessageTipsList for
 * important ones. Each queue has its own self-restarting coroutine, which shows one tip every 2
 * seconds and clears isPlay or isImPlay once its queue is empty; TipsManager reads these flags to
 * decide whether to start a drain. Both kinds of tip share one parent and differ only in template
 * and start position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using config;
/// <summary>
/// 信息窗口
/// </summary>
public class MessageTipsWindow : UIWindow
{
    /// <summary>
    /// 条目model
    /// </summary>
    Transform model;
    /// <summary>
    /// 条目parent
    /// </summary>
    Transform parent;

    /// <summary>
    /// Start positions for ordinary tips and important tips: y = 220 and y = -150.
    /// </summary>
    Vector3 MSG_POS = new Vector3(0, 570-350, 0);
    Vector3 IMMSG_POS = new Vector3(0, 200 -350, 0);

    /// <summary>
    /// 重要信息model
    /// </summary>
    Transform model2;

    public bool isPlay = false;//标志当前是否正在执行出现信息列表的操作

    public bool isImPlay = false;//标志当前是否正在执行出现重要信息列表的操作

    /// <summary>
    /// 构造函数
    /// </summary>
    public MessageTipsWindow()
    {

    }

    /// <summary>
    /// 返回预设体名称
    /// </summary>
    /// <returns>预设体名称</returns>
    public override string GetUIResourcePath()
    {
        return "MessageTipsWindow";
    }

    public override UISortingLayer UILayer
    {
        get { return UISortingLayer.AlwaysFirst; }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void OnInitMenu()
    {

        model = TransUIContainer.Find("model/bg");
        model.gameObject.SetActive(false);

        model2 = TransUIContainer.Find("model/bg2");
        // The important-tip template is optional; without it, createProperty skips important tips
        // without any message.
        if (model2 != null)
            model2.gameObject.SetActive(false);

        parent = TransUIContainer.Find("infoList");

        base.OnInitMenu();
    }

    /// <summary>
    /// 创建一个条目
    /// </summary>
    private void createProperty(string info, bool ImportMsg = false)
    {
        // With no template the tip is dropped, although it has already been taken off its queue.
        Transform m = ImportMsg ? model2 : model;
        if (m == null)
            return;
        GameObject prop = UnityEngine.Object.Instantiate(m.gameObject) as GameObject;
        // Clones are parented and then have their scale reset to one, so the parent's transform
        // does not resize them.
        prop.transform.SetParent(parent);
        prop.SetActive(true);
        prop.transform.localScale = Vector3.one;
        prop.transform.localPosition = ImportMsg ? IMMSG_POS : MSG_POS;
        
        //设置信息
        Text text = prop.GetComponentInChildren<Text>();
        text.text = info;
        //更新到滑动底部以及执行自动消失动画
        QTweener tweener = prop.GetComponent<QTweener>();
        tweener.enabled = true;
        tweener.PlayForward(0);
        tweener.OnPlayEnd.AddListener(() => { OnTweenFinish(prop); });
    }

    private void OnTweenFinish(GameObject obj)
    {
        GameObject.Destroy(obj);
    }
    /// <summary>
    ///设置信息条目
    /// </summary>
    private IEnumerator SetMessageInfo()
    {
        if (TipsManager.Instance.messageTipsList.Count > 0)
        {
            isPlay = true;
            string info = TipsManager.Instance.messageTipsList.Dequeue();
            createProperty(info);
            // Tips from one queue appear 2 s apart; the ordinary and important queues run
            // independently, so one tip of each kind can appear at the same time.
            yield return new WaitForSeconds(2f);
            StartCoroutine(SetMessageInfo());
        }
        else
        {
            isPlay = false;
        }
    }

    /// <summary>
    /// 显示重要提示信息条目
    /// </summary>
    private IEnumerator SetIMMessageInfo()
    {
        if (TipsManager.Instance.IMmessageTipsList.Count > 0)
        {
            isImPlay = true;
            string info = TipsManager.Instance.IMmessageTipsList.Dequeue();
            createProperty(info,true);
            yield return new WaitForSeconds(2f);
            StartCoroutine(SetIMMessageInfo());
        }
        else
        {
            isImPlay = false;
        }
    }
    /// <summary>
    /// 显示提示消息
    /// </summary>
    public void ShowMessageTips()
    {
        if (!this.IsOpen)
        {
            Open();
        }
        // Starts a drain on every call; TipsManager calls this only while isPlay is false, so one
        // ordinary drain runs at a time.
        StartCoroutine(SetMessageInfo());
    }

    /// <summary>
    ///  显示重要提示消息
    /// </summary>
    public void ShowIMMessageTips()
    {
        if (!this.IsOpen)
        {
            Open();
        }
        StartCoroutine(SetIMMessageInfo());
    }
    protected override void OnOpened()
    {
        base.OnOpened();
    }

    /// <summary>
    /// The drains stop with the container, so the next tip starts them again.
    /// </summary>
    public override void OnDestroyUIContainer()
    {
        // TipsManager starts a drain only while the matching flag is false, so a flag left true
        // would stall its queue.
        isPlay = false;
        isImPlay = false;
        base.OnDestroyUIContainer();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
