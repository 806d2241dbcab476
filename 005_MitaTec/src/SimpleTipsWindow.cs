/*
 * A plain tips popup that shows a text, closes when a click lands outside it, and can be placed
 * next to a screen point.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 通用的简易tips窗口
/// </summary>
public class SimpleTipsWindow : UIWindow
{
    public SimpleTipsWindow()
    {

    }

    /// <summary>
    /// 返回预设体名称
    /// </summary>
    /// <returns>预设体名称</returns>
    public override string GetUIResourcePath()
    {
        return "TipsWindow";
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void OnInitMenu()
    {
        ClickEmptyTrigger t = TransUIContainer.gameObject.AddComponent<ClickEmptyTrigger>();
        t.onClickEmpty += OnClickEmpty;
        base.OnInitMenu();
    }

    public void OnClickEmpty()
    {
        this.Close();
    }

    /// <summary>
    /// 设置显示文字
    /// </summary>
    /// <param name="tips"></param>
    public void SetTips(string tips)
    {
        TransUIContainer.Find("Text").GetComponent<Text>().text = tips;
    }

    public void SetPos(Vector3 pos)
    {
        var rt = this.TransUIContainer.GetComponent<RectTransform>();
        // Moves the centre half a width right of pos and half a height below it, so with a centred
        // pivot pos becomes the top-left corner; ReLocateInScreen then adjusts the result.
        this.TransUIContainer.localPosition = new Vector3(
            pos.x + 0.5f * rt.sizeDelta.x,
            pos.y - 0.5f * rt.sizeDelta.y
        );

        this.ReLocateInScreen(rt);
        
    }
}
