using UnityEngine.UI;

/// <summary>
/// Sets localized text, as Text.setLang, with the arguments the string's placeholders take.
/// </summary>
public static class TutorialTextHelper
{
    public static void setLang(Text text, int id, params string[] args)
    {
        text.text = I18NManager.Instance.GetI18NStringById(id, args);
    }
}
