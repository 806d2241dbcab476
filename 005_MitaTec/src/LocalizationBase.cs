/*
 * Base component for localized content. OnAwake runs once from Awake. While enabled, the component
 * subscribes SetLocalization to language changes and applies it right away, then unsubscribes on
 * disable.
 */
using UnityEngine;

public class LocalizationBase : MonoBehaviour
{
    public int id;

    public LocalizationBase()
    { }

    void Awake()
    {
        OnAwake();
    }

    void OnEnable()
    {
        I18NManager.Instance.OnCurLanguageChanged += SetLocalization;
        SetLocalization();
    }

    public virtual void OnAwake()
    {
    }

    public virtual void SetLocalization() 
    {
    }

    void OnDisable()
    {
        I18NManager.Instance.OnCurLanguageChanged -= SetLocalization;
    }
}
