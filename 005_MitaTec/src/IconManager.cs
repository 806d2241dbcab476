/*
 * Lazily created singleton that turns "folder/name" icon paths into sprites loaded under the
 * "icon/" root. It also switches UI images between a gray and a normal look.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 不要new,用IconManager.Instance
/// </summary>
public class IconManager {

    private static IconManager _instance;

    public IconManager() 
    {
        
    }

    public static IconManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new IconManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 设置图标
    /// </summary>
    /// <param name="iconPath">为path + "/" + iconName</param>
    public void setIcon(Image img, string iconPath, bool isSetNativeSize = false) 
    {
        
        string realIconPath = iconPath; 
        // Null, empty or slash-free paths leave the image unchanged. For example, "item/sword"
        // loads sprite "sword" from "icon/item", and "a/b/c" loads "c" from "icon/a/b".
        if (realIconPath != null && realIconPath != string.Empty && realIconPath.Contains("/"))
        {
            string path;
            string iconName;
            string[] arr = realIconPath.Split(new char[] { '/' });
            int length = arr.Length;
            iconName = arr[length-1];//获得文件名
            length = realIconPath.Length-iconName.Length-1;
            path = realIconPath.Substring(0,length);//获得文件路径
            Sprite sprite = LoadManager.Instance.LoadSprite("icon/"+path,iconName);
            img.sprite = sprite;
            if (isSetNativeSize)
            {
                img.SetNativeSize();
            }
        }
    }

    public void setItemIcon(Image img, int itemId, bool isSetNativeSize = false)
    {
        ItemModelInfo itemInfo = ItemManager.Instance.GetItemInfoById(itemId);
        if (itemInfo != null)
        {
            setIcon(img, itemInfo.icon, isSetNativeSize);
        }
    }

    public void ShaderToGray(Image icon) {
        Material m;
        // The togray material is only swapped in when the image still uses Unity's default UI
        // material, so a custom material is kept.
        if (icon.material.name == "Default UI Material")
        {
            m = LoadManager.Instance.LoadMaterial("togray");
            icon.material = m;
        }
        Color color = icon.color;
        color.r = 0;
        icon.color = color;
    }
	
	public void ShaderToNormal(Image icon) {
        Color color = icon.color;
        // Only the red channel is restored; a material set by ShaderToGray stays on the image.
        color.r = 1;
        icon.color = color;
	}
}
