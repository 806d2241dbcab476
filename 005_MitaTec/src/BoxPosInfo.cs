using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One slot of the lobby boxes (InnerMessage.ToolBoxInfo) and the box in it. Setting boxState or
/// leftTime to a new value raises the matching OpenBoxManager event with this slot.
/// </summary>
public class BoxPosInfo
{
    /// <summary>
    /// The slot's id, sent back with CGOpenToolBox and CGWatchAdByBoxId.
    /// </summary>
    public long guid;
    /// <summary>
    /// The code of the box in the slot, new for every box put into it; it keys the seen flag.
    /// </summary>
    public long boxGuid;
    /// <summary>
    /// Server milliseconds at which an unlocking box can be opened.
    /// </summary>
    public long arriveTime;
    /// <summary>
    /// The box's config; null while the slot is empty.
    /// </summary>
    public config.ToolBoxConfig boxModelInfo;
    /// <summary>
    /// What the box surely holds: its gold range and its outfits by quality.
    /// </summary>
    public List<BoxGetItemInfo> canGetItemList = new List<BoxGetItemInfo>();
    /// <summary>
    /// The outfits the box may hold besides.
    /// </summary>
    public List<BoxGetItemInfo> canGetRateItemList = new List<BoxGetItemInfo>();
    internal int index;

    private BoxState m_boxState;
    private int m_leftTime;

    public bool isEmpty
    {
        get { return boxModelInfo == null; }
    }

    public BoxState boxState
    {
        get { return m_boxState; }
        set
        {
            if (m_boxState == value)
            {
                return;
            }
            m_boxState = value;
            Action<BoxPosInfo> handler = OpenBoxManager.Instance.OnBoxStateChanged;
            if (handler != null)
            {
                handler(this);
            }
        }
    }

    /// <summary>
    /// Seconds until the box can be opened.
    /// </summary>
    public int leftTime
    {
        get { return m_leftTime; }
        set
        {
            if (m_leftTime == value)
            {
                return;
            }
            m_leftTime = value;
            Action<BoxPosInfo> handler = OpenBoxManager.Instance.OnBoxLeftTimeChanged;
            if (handler != null)
            {
                handler(this);
            }
        }
    }

    /// <summary>
    /// Diamonds to open the box now: its diamonds per minute (mintuevalue) for every minute left,
    /// a started minute counting whole.
    /// </summary>
    public int openBoxNeedMoney
    {
        get
        {
            if (boxModelInfo == null)
            {
                return 0;
            }
            return Mathf.CeilToInt(Mathf.CeilToInt(leftTime / 60f) * boxModelInfo.mintuevalue);
        }
    }

    /// <summary>
    /// True until the player has clicked this box once.
    /// </summary>
    public bool isShowRedPoint
    {
        get { return !isEmpty && !PlayerPrefs.HasKey("box" + boxGuid); }
    }
}
