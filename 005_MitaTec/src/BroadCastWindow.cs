/*
 * Runs a scrolling marquee of broadcast messages, taken one at a time from
 * TipsManager.LoopMessageTipsList. ShowLoopMessage removes the head of the list, places the panel
 * for the main menu or for battle, and resets the text to x = 645. Update then slides the text
 * left at 50 units per second; once it has fully passed x = 145, Update either shows the next
 * message or hides the panel. TipsManager reads isLoopPlay and curBmsg to decide whether a new
 * message must start playback, and TryClose drops pending non-important messages.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using config;
/// <summary>
/// 广播信息窗口
/// </summary>
public class BroadCastWindow : UIWindow
{
    
    /// <summary>
    /// 跑马灯的速度
    /// </summary>
    private float loopSpeed = 50 ; 

    /// <summary>
    /// 是否在播放
    /// </summary>
    public bool isLoopPlay = false;
    /// <summary>
    /// 跑马灯显示类型
    /// 0 在主菜单显示
    /// 1 在战场上显示
    /// </summary>
    private int loopType = 0;
    /// <summary>
    /// 文本的状态
    /// 0 走动
    /// 1 走动完成
    /// </summary>
    private int loopState = 0; //跑马灯的状态
    /// <summary>
    /// Seconds since the current message started; Update derives the text position from it.
    /// </summary>
    private float loopTime = 0;//跑马灯的当前时间

    /// <summary>
    /// 跑马灯的起始位置
    /// </summary>
    private Vector3 LoopPos=new Vector3(0,0,0);
    /// <summary>
    ///  主界面上的显示的坐标
    /// </summary>
    private Vector3 POS_IN_MAINMENU = new Vector3(-55, 265, 0);
    /// <summary>
    ///  战场上的显示坐标
    /// </summary>
    private Vector3 POS_IN_BATTLE = new Vector3(-15, -190, 0);
    /// <summary>
    /// 初始位置
    /// </summary>
    public const int LoopTXT_STARTX = 645;
    /// <summary>
    /// 消失位置
    /// </summary>
    public const int LoopDisappearX = 145;

    /// <summary>
    /// Copy of the message now shown or last shown; IsPlayImMessage and HasImportantMsg read its
    /// isImportant flag.
    /// </summary>
    private GameBroadCastMessge curBmsg;

    /// <summary>
    /// 跑马灯节点
    /// </summary>
    private Transform loopBG=null;
    /// <summary>
    /// 跑马灯文字
    /// </summary>
    private Text loopText=null;
    /// <summary>
    /// 文字长度
    /// </summary>
    private float loopTextLen = 0;

    /// <summary>
    /// 广播信息的背景
    /// </summary>
    private QTweener[] bgTweens;

    /// <summary>
    /// 构造函数
    /// </summary>
    public BroadCastWindow()
    {
    }

    /// <summary>
    /// 返回预设体名称
    /// </summary>
    /// <returns>预设体名称</returns>
    public override string GetUIResourcePath()
    {
        return "BroadCastWindow";
    }

    /// <summary>
    /// Returning false keeps this window alive when the map changes, so a marquee can continue
    /// afterwards.
    /// </summary>
    public override bool IsDestroyOnChangeMap()
    {
        return false;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void OnInitMenu()
    {
        loopBG = TransUIContainer.Find("BG");
        if (loopBG != null)
        {
            loopText = loopBG.Find("mark/text").GetComponent<Text>();
            loopBG.gameObject.SetActive(false);
            bgTweens = loopBG.gameObject.GetComponents<QTweener>();
            // Only the second tween on BG reports its end here, and OnLoopPlayEnd ignores it
            // unless the marquee has finished with loopState 2.
            bgTweens[1].OnPlayEnd.AddListener(OnLoopPlayEnd);
        }
        base.OnInitMenu();
    }

   


    /// <summary>
    /// 显示跑马灯消息
    /// </summary>
    public void ShowLoopMessage()
    {
        if (! this.IsOpen)
            Open();
        

        if (Singleton<DataInstance>.Instance().isPlayerInBattle())
            loopType = 1;
        else
            loopType = 0;

        // Expects at least one queued message; every caller has either just added one or checked
        // that the list count is above zero.
        curBmsg = TipsManager.Instance.LoopMessageTipsList[0];
        string msg = curBmsg.msg;

        TipsManager.Instance.LoopMessageTipsList.RemoveAt(0);

        isLoopPlay = true;

        loopState = 0;
        loopTime = 0;
        if (loopBG != null)
        {
            if (loopType == 0)
                loopBG.localPosition = POS_IN_MAINMENU;
            else
                loopBG.localPosition = POS_IN_BATTLE;


            loopText.text = msg;
            // The text restarts at the right edge for every message, even when the panel is
            // already visible.
            LoopPos = loopText.transform.localPosition = new Vector3(LoopTXT_STARTX, -12, 0);
            loopTextLen = loopText.preferredWidth;

            // The fade tweens are reset and replayed only when the panel was hidden, so
            // back-to-back messages keep the background steady.
            if (!loopBG.gameObject.activeInHierarchy)
            {
                loopBG.gameObject.SetActive(true);
                bgTweens[1].enabled = false;
                bgTweens[1].Reset(0);
                bgTweens[0].enabled = false;
                bgTweens[0].Reset(0);
                bgTweens[0].PlayForward(0);
            }
            
        }
        
    }
    /// <summary>
    /// 更新
    /// </summary>
    public void Update()
    {
        if (isLoopPlay)
        {
            if (loopState == 0)
            {
                loopTime += Time.deltaTime;
                // Example: after 4 s the text sits at 645 - 50 * 4 = 445.
                float x = LoopPos.x = (LoopTXT_STARTX - loopSpeed * loopTime);

                loopText.rectTransform.SetLocalPositionX(x);

                // The message ends once the right edge of the text passes 145; a 300-wide text
                // ends after (645 + 300 - 145) / 50 = 16 s.
                if (x + loopTextLen < LoopDisappearX)
                {
                    loopState = 1;
                }
            }
            else if (loopState == 1)
            {
                if (TipsManager.Instance.LoopMessageTipsList.Count == 0)
                {
                    UnShow();
                    // State 2 marks the marquee as finished, and OnLoopPlayEnd acts only in this
                    // state.
                    loopState = 2;
                }
                else
                {
                    ShowLoopMessage();
                }
            }
        }
    }


    public void OnLoopPlayEnd()
    {
        if(loopState == 2)
        {
            if (TipsManager.Instance.LoopMessageTipsList.Count == 0)
            {
                UnShow();
            }
            else
            {
                ShowLoopMessage();
            }
        }
    }

    /// <summary>
    /// 取消显示
    /// </summary>
    public void UnShow()
    {
        isLoopPlay = false;
        if (loopBG != null)
            loopBG.transform.gameObject.SetActive(false);
    }

    /// <summary>
    /// 是否开始加载重要信息
    /// </summary>
    /// <returns></returns>
    public bool IsPlayImMessage()
    {
        // False before any message has played, because the default curBmsg is not important.
        return isLoopPlay && curBmsg.isImportant;
    }

    /// <summary>
    /// 移动到主菜单的位置
    /// </summary>
    public void MoveForMainMenu()
    {
        if (loopBG != null)
        {
            loopBG.localPosition = POS_IN_MAINMENU;
        }
    }

    /// <summary>
    /// 移动到战斗信息的位置
    /// </summary>
    public void MoveForBattle()
    {
        if (loopBG != null)
        {
            loopBG.localPosition = POS_IN_BATTLE;
        }
    }

    /// <summary>
    /// 尝试关闭
    /// </summary>
    public void TryClose()
    {
        if (isLoopPlay)
        {
            // An important message, current or queued, keeps the marquee running; either way,
            // every queued non-important message is removed.
            if (!HasImportantMsg())
            {
                UnShow();
            }
            ClearUnImptantMsg();
        }
        else
        {
            UnShow();
        }
    }

    /// <summary>
    /// 是否有重要信息
    /// </summary>
    /// <returns></returns>
    public bool HasImportantMsg()
    {
        if (curBmsg.isImportant)
            return true;

        for (int i = 0, iMax = TipsManager.Instance.LoopMessageTipsList.Count; i < iMax;i++)
        {
            if (TipsManager.Instance.LoopMessageTipsList[i].isImportant)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 清除不重要的消息
    /// </summary>
    public void ClearUnImptantMsg()
    {
        for (int i = 0, iMax = TipsManager.Instance.LoopMessageTipsList.Count; i < iMax; i++)
        {
            if (!TipsManager.Instance.LoopMessageTipsList[i].isImportant)
            {
                TipsManager.Instance.LoopMessageTipsList.RemoveAt(i);
                // After RemoveAt the following items shift down, so i and iMax step back to test
                // the shifted item and to keep the bound equal to the new count.
                --i;
                --iMax;
            }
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
