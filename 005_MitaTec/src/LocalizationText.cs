/*
 * Sets the attached Text to the current-language string for id on each refresh, skipping it when
 * no Text exists or the object is inactive.
 */
using UnityEngine;
using UnityEngine.UI;


public class LocalizationText : LocalizationBase
{
    private Text thisTxt;


    public LocalizationText()
    {}

    public override void OnAwake()
    {
        base.OnAwake();
        thisTxt = GetComponent<Text>();
    }

    public override void SetLocalization()
    {
        base.SetLocalization();
        if (thisTxt != null && gameObject.activeSelf)
        {
            thisTxt.SetText(I18NManager.Instance.GetI18NStringById(id));
        }

    }
}
