using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The languages of the language table, one button each; the current one is marked. Picking one
/// switches the texts to it, tells the SDK, and keeps it in PlayerPrefs "languageType" for the next
/// start.
/// </summary>
public class SelectLanguageWindow : UIWindow
{
    private GridLayoutGroup languageGrid;
    private GameObject languageModel;

    public SelectLanguageWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "SelectLanguageWindow";
    }

    public override void OnInitMenu()
    {
        closeBtn = GetElement<Button>("closeBtn");
        closeBtn.onClick.AddListener(Close);
        languageGrid = GetElement<GridLayoutGroup>("languageList");
        languageModel = GetElement("model/languageItem").gameObject;
        base.OnInitMenu();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        List<config.LanguageType> languages = GetLanguages();
        languageGrid.SetGridlayoutChildItem(languageModel, languages.Count, (obj, index) => SetLanguageItem(obj, languages[index]));
    }

    /// <summary>
    /// The rows of the language table in id order.
    /// </summary>
    private List<config.LanguageType> GetLanguages()
    {
        List<config.LanguageType> languages = new List<config.LanguageType>(Singleton<PBConfigReader>.Instance().GetLanguageTypeDict().Values);
        languages.Sort((a, b) => a.ID.CompareTo(b.ID));
        return languages;
    }

    private void SetLanguageItem(GameObject obj, config.LanguageType language)
    {
        obj.transform.Find("Label").GetComponent<Text>().text = language.translate;
        Transform selected = obj.transform.Find("selected");
        if (selected != null)
        {
            selected.gameObject.SetActive(language.ID == I18NManager.Instance.curLanguageType);
        }
        Button btn = obj.GetComponent<Button>();
        btn.onClick.RemoveAllListeners();
        int id = language.ID;
        btn.onClick.AddListener(() => OnSelectLanguage(id));
    }

    /// <summary>
    /// The type is set first through curLanguageType, which tells the localized texts to redraw,
    /// then through SetLangugeType, which sets the SDK language.
    /// </summary>
    private void OnSelectLanguage(int id)
    {
        I18NManager.Instance.curLanguageType = id;
        I18NManager.Instance.SetLangugeType(id);
        PlayerPrefs.SetInt("languageType", id);
        Close();
    }
}
