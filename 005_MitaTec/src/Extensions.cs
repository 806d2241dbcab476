using System;
using System.Collections.Generic;
using System.Globalization;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using YunvaVideoTroops;

/// <summary>
/// Helpers the UI and game code call as if they were members of Unity, BCL and LitJson types: icons
/// and text, filling lists of cloned items, hierarchy walks, and time and number formatting.
/// </summary>
public static class Extensions
{
    /// <summary>
    /// Shows the icon at path ("folder/name", loaded from the icon bundles); a path without a folder
    /// leaves the image as it is.
    /// </summary>
    public static void SetIcon(this Image image, string path, bool isSetNativeSize = false)
    {
        IconManager.Instance.setIcon(image, path, isSetNativeSize);
    }

    public static void setItemIcon(this Image image, int itemId)
    {
        IconManager.Instance.setItemIcon(image, itemId);
    }

    /// <summary>
    /// Shows the UI sprite at path: the last segment is the sprite, the rest its bundle
    /// ("Shop2/qualityBlue" is sprite "qualityBlue" of bundle "Shop2"). A path without a folder
    /// leaves the image as it is.
    /// </summary>
    public static void SetSprite(this Image image, string path, bool isSetNativeSize = false)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }
        int slash = path.LastIndexOf('/');
        if (slash < 0)
        {
            return;
        }
        image.SetSprite(path.Substring(0, slash), path.Substring(slash + 1), isSetNativeSize);
    }

    public static void SetSprite(this Image image, string bundleName, string spriteName, bool isSetNativeSize = false)
    {
        image.sprite = LoadManager.Instance.LoadSprite(bundleName, spriteName);
        if (isSetNativeSize)
        {
            image.SetNativeSize();
        }
    }

    public static void ShaderToGray(this Image image)
    {
        IconManager.Instance.ShaderToGray(image);
    }

    public static void ShaderToNormal(this Image image)
    {
        IconManager.Instance.ShaderToNormal(image);
    }

    public static void SetText(this Text text, string value)
    {
        text.text = value;
    }

    /// <summary>
    /// Sets the text to the string with that id in the current language.
    /// </summary>
    public static void setLang(this Text text, int id)
    {
        text.text = I18NManager.Instance.GetI18NStringById(id);
    }

    public static void SetButtonInteractable(this Button button, bool interactable)
    {
        button.interactable = interactable;
    }

    public static T CheckOrAddComponent<T>(this GameObject go) where T : Component
    {
        T component = go.GetComponent<T>();
        if (component == null)
        {
            component = go.AddComponent<T>();
        }
        return component;
    }

    /// <summary>
    /// The component's transform as a RectTransform; null when it has none.
    /// </summary>
    public static RectTransform rectTransform(this Component component)
    {
        return component.transform as RectTransform;
    }

    public static void SetLocalPositionX(this Transform transform, float x)
    {
        Vector3 pos = transform.localPosition;
        pos.x = x;
        transform.localPosition = pos;
    }

    /// <summary>
    /// Sets the layer of the object, and of everything under it when includeChildren is set.
    /// </summary>
    public static void SetLayer(this GameObject go, int layer, bool includeChildren = false)
    {
        go.layer = layer;
        if (includeChildren)
        {
            foreach (Transform child in go.transform)
            {
                child.gameObject.SetLayer(layer, true);
            }
        }
    }

    /// <summary>
    /// Detaches and destroys every child, so the transform has no children from now on.
    /// </summary>
    public static void DestoryAllChildren(this Transform transform)
    {
        for (int i = transform.childCount - 1; i >= 0; i--)
        {
            Transform child = transform.GetChild(i);
            child.SetParent(null);
            UnityEngine.Object.Destroy(child.gameObject);
        }
    }

    /// <summary>
    /// Finds the path (a name or "a/b/c") under this transform, or else under any of its
    /// descendants, depth first; null when it is nowhere.
    /// </summary>
    public static Transform FindInAllChildren(this Transform transform, string path)
    {
        Transform found = transform.Find(path);
        if (found != null)
        {
            return found;
        }
        for (int i = 0; i < transform.childCount; i++)
        {
            found = transform.GetChild(i).FindInAllChildren(path);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// Makes the first count children of the grid the items of a list: missing ones are cloned from
    /// model, each is shown and handed to setItem with its index, and the children past count are
    /// hidden.
    /// </summary>
    public static void SetGridlayoutChildItem(this GridLayoutGroup grid, GameObject model, int count, Action<GameObject, int> setItem)
    {
        grid.transform.SetTransformChildItem(model, count, setItem);
    }

    /// <summary>
    /// As SetGridlayoutChildItem, for any parent transform.
    /// </summary>
    public static void SetTransformChildItem(this Transform parent, GameObject model, int count, Action<GameObject, int> setItem)
    {
        for (int i = 0; i < count; i++)
        {
            GameObject item;
            if (i < parent.childCount)
            {
                item = parent.GetChild(i).gameObject;
            }
            else
            {
                item = UnityEngine.Object.Instantiate(model, parent);
                item.transform.localScale = Vector3.one;
            }
            item.SetActive(true);
            if (setItem != null)
            {
                setItem(item, i);
            }
        }
        for (int i = count; i < parent.childCount; i++)
        {
            parent.GetChild(i).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Adds a shown clone of model at the end of the grid and returns it.
    /// </summary>
    public static GameObject AddItemToGridlayout(this GridLayoutGroup grid, GameObject model)
    {
        GameObject item = UnityEngine.Object.Instantiate(model, grid.transform);
        item.transform.localScale = Vector3.one;
        item.SetActive(true);
        return item;
    }

    /// <summary>
    /// The section of an ascending list of bounds that num falls in: 0 up to and including the first
    /// bound, 1 up to the second, and so on; the list's count past the last bound.
    /// </summary>
    public static int GetNumInListSection(this List<int> bounds, int num)
    {
        for (int i = 0; i < bounds.Count; i++)
        {
            if (num <= bounds[i])
            {
                return i;
            }
        }
        return bounds.Count;
    }

    /// <summary>
    /// A duration as a clock: "mm:ss", or "h:mm:ss" from one hour on. Negative durations show as
    /// "00:00".
    /// </summary>
    public static string SecondsToShortString(this int seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        int hours = seconds / 3600;
        int minutes = seconds / 60 % 60;
        int secs = seconds % 60;
        if (hours > 0)
        {
            return string.Format("{0}:{1:00}:{2:00}", hours, minutes, secs);
        }
        return string.Format("{0:00}:{1:00}", minutes, secs);
    }

    /// <summary>
    /// A duration as a full clock, "hh:mm:ss". Negative durations show as "00:00:00".
    /// </summary>
    public static string SecondsToString(this int seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    /// <summary>
    /// A time in milliseconds since 1970-01-01 UTC as a local date and time.
    /// </summary>
    public static DateTime MillisecondsToDateTime(this long milliseconds)
    {
        return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).LocalDateTime;
    }

    /// <summary>
    /// A color from hex digits "RRGGBB" or "RRGGBBAA", with or without a leading '#'; white when the
    /// text is not a color.
    /// </summary>
    public static Color HexColorToColor(string hex)
    {
        if (string.IsNullOrEmpty(hex))
        {
            return Color.white;
        }
        hex = hex.Trim().TrimStart('#');
        uint value;
        if ((hex.Length != 6 && hex.Length != 8)
            || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
        {
            return Color.white;
        }
        if (hex.Length == 6)
        {
            value = (value << 8) | 0xFF;
        }
        return new Color(((value >> 24) & 0xFF) / 255f, ((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f, (value & 0xFF) / 255f);
    }

    /// <summary>
    /// The number the text holds, or defaultValue when it holds none.
    /// </summary>
    public static int ToInt(this string text, int defaultValue)
    {
        int value;
        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return defaultValue;
    }

    /// <summary>
    /// The field's value as text; empty when the field is not there.
    /// </summary>
    public static string getStringValue(this JsonData json, string key)
    {
        return JsonHelp.getStringValue(json, key);
    }

    /// <summary>
    /// The field's value as a number; 0 when the field is not there or is not a number.
    /// </summary>
    public static int getIntValue(this JsonData json, string key)
    {
        return JsonHelp.getIntValue(json, key);
    }
}
