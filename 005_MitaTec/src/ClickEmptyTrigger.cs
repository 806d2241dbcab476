/*
 * Raises onClickEmpty on every frame in which a touch-capable device has a first touch outside
 * this object's RectTransform and, when one is set, outside the additional area. OnEnable turns
 * the check off for eight frames' worth of time, so the touch that enabled the object does not
 * fire the event straight away.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using BattleMessage;
using MitaTec;

public class ClickEmptyTrigger : MonoBehaviour {
    public event UnityAction onClickEmpty;
    private bool mJudge = false;
    private RectTransform mAdditionalJudgeArea;

	// Update is called once per frame
	void Update () {
        if (!mJudge)
            return;
        if(Input.touchSupported && Input.touchCount > 0)
        {
            if(!RectTransformUtility.RectangleContainsScreenPoint(GetComponent<RectTransform>(), Input.GetTouch(0).position))
            {
                if(!mAdditionalJudgeArea ||
                    (mAdditionalJudgeArea != null && !RectTransformUtility.RectangleContainsScreenPoint(mAdditionalJudgeArea, Input.mousePosition)))
                {
                    if(onClickEmpty != null)
                        onClickEmpty();
                }
            }
        }
	}

    void OnEnable()
    {
        mJudge = false;
        StartCoroutine(WaitToJudge());
    }

    IEnumerator WaitToJudge()
    {
        yield return new WaitForSeconds(8 * Time.deltaTime);
        mJudge = true;
    }

    public void SetAdditionalJudgeArea(RectTransform trans)
    {
        mAdditionalJudgeArea = trans;
    }
}
