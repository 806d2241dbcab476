/*
 * Keeps a global registry of named tab groups, each pairing Unity Toggle buttons with page objects
 * by list position. Create wires every toggle so turning it on calls ShowTab, which hides the
 * current page, shows the chosen one and raises onClickTab; Init sets the first tab as the
 * starting state, and Get looks a group up by name.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class TabPage 
{
    private TabPage(bool switchOff = false) 
    {
        mSwitchOff = switchOff;
    }

    /// <summary>
    /// Shared by all instances; Create overwrites any group already stored under the same name.
    /// </summary>
    private static Dictionary<string, TabPage> c_tabpages = new Dictionary<string, TabPage>();
    private List<GameObject> mTabBtns;
    private List<GameObject> mPages;
    private int mCurIndex;
    private bool mSwitchOff;
    public event System.Action<int> onClickTab;

    /// <summary>
    /// 自动创建tab,创建前需要对tab显示区保证至少刷新了一次UI。
    /// </summary>
    /// <param name="name">Tab name, only</param>
    /// <param name="buttons">Tab按钮（tab上面的）</param>
    /// <param name="pages">
    /// 与Tab一一对应的页面 （ 一般情况下是显示区的） 
    /// </param>
    /// </summary>
    /// <returns>Tab Or Null</returns>
    public static TabPage Create(string name, List<GameObject> buttons, List<GameObject> pages, bool switchOff = false)
    {
        if (string.IsNullOrEmpty(name) || buttons.Count != pages.Count)
        {
            CustomLog.LogError("Tab Buttons's Count Not Equal Page's Count.");
            return null;
        }

        TabPage tp = new TabPage(switchOff);
        tp.mTabBtns = buttons;
        tp.mPages = pages;
        for( int i = 0; i < tp.mTabBtns.Count; ++i )
        {
            // Copies the loop counter so each listener keeps its own index; capturing i directly
            // would give every listener the final count.
            int index = i;
            tp.mTabBtns[i].GetComponent<Toggle>().onValueChanged.AddListener((value) =>
            {
                if(value)
                {
                    tp.ShowTab(index);
                }
            });
        }
        c_tabpages[name] = tp;
        return tp;
    }

       /// <summary>
    /// 根据创建时传进来的游戏物体进行show hide操作
    /// index从0开始
    /// 比如创建了10个tab按钮，对应10个页面，打开第二个tab（index 1）:
    /// ShowTab（1）
    /// </summary>
    /// <param name="index"></param>
    public void ShowTab(int index)
    {
        if( index >= mTabBtns.Count )
        {
            return;
        }

        if (mCurIndex != index)
        {
            mTabBtns[mCurIndex].GetComponent<Toggle>().isOn = false;
            mPages[mCurIndex].SetActive(false);
            // Assigned before isOn is set, so the listener's re-entrant ShowTab call sees the same
            // index and takes the else branch instead of switching again.
            mCurIndex = index;
            mTabBtns[mCurIndex].GetComponent<Toggle>().isOn = true;
            mPages[mCurIndex].SetActive(true);
            if (null != onClickTab) 
            {
                onClickTab(index);
            }
        }
        else if (!mSwitchOff)
        {
            // Re-selecting the current tab never fires onClickTab; unless mSwitchOff is set, the
            // toggle is forced back on.
            mTabBtns[mCurIndex].GetComponent<Toggle>().isOn = true;
        }
    }

    public void Init()
    {
        int pageLen = mPages.Count;
        for( int i = 0; i < mTabBtns.Count; ++i )
        {
            if( i == 0 )
            {
                mTabBtns[i].GetComponent<Toggle>().isOn = true;
                mPages[i].SetActive(true);
            }
            else
            {
                mTabBtns[i].GetComponent<Toggle>().isOn = false;
                mPages[i].SetActive(false);
            }
        }
    }

    public static TabPage Get(string name)
    {
        if( string.IsNullOrEmpty(name) || !c_tabpages.ContainsKey(name) )
        {
            return null;
        }
        return c_tabpages[name];
    }
}
