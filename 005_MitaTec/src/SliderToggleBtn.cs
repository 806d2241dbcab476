/*
 * Turns a Toggle into a sliding switch. Init clones the toggle's graphic into a knob drawn first
 * among its siblings, hides the original, and finds sibling "On" and "Off" objects. OnToggled then
 * moves the knob by its own width and swaps the label colors. Init must run before the first
 * toggle change.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SliderToggleBtn : MonoBehaviour
{
    private GameObject mAnimObj;
    private GameObject mLeft;
    private GameObject mRight;

    private Color mNormalColor = Color.white;
    /// <summary>
    /// Both colors default to white, so the labels show no difference until SetColor is called.
    /// </summary>
    private Color mBrightColor = Color.white;

    public void Init()
    {
        // Returns early on repeated calls, so the listener is added and the graphic is cloned only
        // once.
        if (mAnimObj != null)
        {
            return;
        }
        Toggle toggle = GetComponent<Toggle>();
        if (toggle != null)
        {
            GameObject gob = toggle.graphic.gameObject;

            if (gob != null)
            {
                mAnimObj = Instantiate(gob, gob.transform.parent);
                // As first sibling the clone is drawn behind the other children, and it starts at
                // the original graphic's position.
                mAnimObj.transform.SetAsFirstSibling();
                mAnimObj.transform.localPosition = gob.transform.localPosition;
                gob.SetActive(false);
            }

            toggle.onValueChanged.AddListener(OnToggled);

            Transform right = gob.transform.parent.Find("On");
            mRight = right == null ? null : right.gameObject;
            Transform left = gob.transform.parent.Find("Off");
            mLeft = left == null ? null : left.gameObject;
        }
    }

    public void SetColor(Color normal, Color bright)
    {
        mNormalColor = normal;
        mBrightColor = bright;
    }

    void OnToggled(bool toggle)
    {
        // With a 40-pixel-wide knob, switching on moves it 40 right and switching off moves it 40
        // left, relative to wherever it is.
        float x = toggle ? mAnimObj.GetComponent<RectTransform>().rect.width
            : -mAnimObj.GetComponent<RectTransform>().rect.width;
        mAnimObj.GetComponent<RectTransform>().anchoredPosition += new Vector2(x, 0);

        // Colors are applied only when "Off" carries a Text; the active side gets the bright
        // color.
        if (mLeft.GetComponent<Text>() != null)
        {
            mLeft.GetComponent<Text>().color = toggle ? mNormalColor : mBrightColor;
            mRight.GetComponent<Text>().color = toggle ? mBrightColor : mNormalColor;
        }
    }
}
