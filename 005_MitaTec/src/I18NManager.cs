/*
 * Keeps the current language index and resolves localized text and icon values. The index selects
 * a LanguageType row whose fieldName names the property that is read by reflection from the
 * config.I18NString or config.I18NIcon row for an id. Only the curLanguageType setter raises
 * OnCurLanguageChanged, which localization components use to refresh. SetAwakeLangugeType and
 * SetLangugeType write the field directly.
 */
using System;
using System.Reflection;
using UnityEngine;
using config;
public class I18NManager
{
	private static I18NManager _instance;
    private int _curLanguageType;
    public System.Action OnCurLanguageChanged;

    private I18NManager()
	{
        
	}
    
	public static I18NManager Instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = new I18NManager();
			}
			return _instance;
		}
	}

    /// <summary>
    /// Raises OnCurLanguageChanged only when the value actually changes, and only after the field
    /// is updated, so handlers read the new language.
    /// </summary>
    public int curLanguageType
    {
        get
        {
            return _curLanguageType;
        }
        set
        {
            int pre = _curLanguageType;
            _curLanguageType = value;
            if (pre != value && OnCurLanguageChanged != null)
            {
                OnCurLanguageChanged();
            }
        }
    }

    /// <summary>
    /// Id 0 returns an empty string without any lookup. Otherwise the stored text is a format
    /// string filled from param, so "{0} left" with "3" gives "3 left". Any failure, such as a
    /// missing language row or property, is logged and yields an empty string.
    /// </summary>
    public string GetI18NStringById(int id, params string[] param)
    {
        string msg = string.Empty;
        try
        {
            if (id == 0)
                return string.Empty;
            LanguageType langueType = Singleton<PBConfigReader>.Instance().GetLanguageTypeDataById(_curLanguageType);
            Type i18nStringType = typeof(config.I18NString);
            PropertyInfo language = i18nStringType.GetProperty(langueType.fieldName);
            config.I18NString str = Singleton<PBConfigReader>.Instance().GetI18NStringDataById(id);
            if (str == null)
            {
                CustomLog.LogError("Can't Find I18String " + id);
                return string.Empty;
            }
            object value = language.GetValue(str, null);
            msg = string.Format(value.ToString(), param);
        }
        catch (Exception e)
        {
            GameLogger.ErrorLogFormat("Can't Find I18String {0},_curLanguageType:{1}", id, _curLanguageType);
            return string.Empty;
        }
        return msg;
    }

    /// <summary>
    /// Returns the raw localized value as text, without formatting, and handles failures the same
    /// way as the string lookup.
    /// </summary>
    public string GetImageI18NIconById(int id)
    {
        try
        {
            LanguageType langueType = Singleton<PBConfigReader>.Instance().GetLanguageTypeDataById(_curLanguageType);
            Type i18nStringType = typeof(config.I18NIcon);
            PropertyInfo language = i18nStringType.GetProperty(langueType.fieldName);
            config.I18NIcon str = Singleton<PBConfigReader>.Instance().GetI18NIconDataById(id);
            if (str == null)
            {
                CustomLog.LogError("Can't Find I18Nicon " + id);
                return string.Empty;
            }
            object value = language.GetValue(str, null);
            return value.ToString();
        }
        catch (Exception e)
        {
            GameLogger.ErrorLogFormat("Can't Find I18String {0},_curLanguageType:{1}", id,_curLanguageType);
            return string.Empty;
        }
    }

    /// <summary>
    /// Maps Chinese variants to 0, English 1, Japanese 2, French 3, Spanish 4 and Russian 5. Any
    /// other system language falls back to 1, the same as English.
    /// </summary>
    public void SetAwakeLangugeType()
    {
        switch (Application.systemLanguage)
        {
            case SystemLanguage.ChineseSimplified:
            case SystemLanguage.ChineseTraditional:
            case SystemLanguage.Chinese:
                _curLanguageType = 0;
                break;

            case SystemLanguage.English:
                _curLanguageType = 1;
                break;

            case SystemLanguage.Japanese:
                _curLanguageType = 2;
                break;

            case SystemLanguage.French:
                _curLanguageType = 3;
                break;

            case SystemLanguage.Spanish:
                _curLanguageType = 4;
                break;

            case SystemLanguage.Russian:
                _curLanguageType = 5;
                break;

            default:
                _curLanguageType = 1;
                break;
        }
        SetLangugeType(_curLanguageType);
    }

    /// <summary>
    /// Only indices 0, 1 and 2 have their own SDK code. Any other index, such as 3 from French,
    /// still selects its own text column but sends "en" to the native SDK.
    /// </summary>
    public void SetLangugeType(int value)
    {
        _curLanguageType = value;
        switch (_curLanguageType)
        {
            case 0:
                LanguageStr = "zh-CN";
                break;
            case 1:
                LanguageStr = "en";
                break;
            case 2:
                LanguageStr = "ja";
                break;
            default:
                LanguageStr = "en";
                break;
        }
        NativeCaller.setSDKLanguage(LanguageStr);
    }

    public string LanguageStr = "en";
}
