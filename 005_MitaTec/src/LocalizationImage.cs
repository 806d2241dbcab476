/*
 * Swaps the attached Image's sprite to the localized icon for id, taking the icon value as a path
 * whose last slash-separated segment is the sprite name.
 */
using UnityEngine;
using UnityEngine.UI;

public class LocalizationImage : LocalizationBase
{
    private Image img;

	public LocalizationImage()
	{}

    public override void OnAwake()
    {
        base.OnAwake();
        img = GetComponent<Image>();
    }

    public override void SetLocalization()
    {
        base.SetLocalization();
        if (img != null && gameObject.activeSelf)
        {
            string spriteFile = I18NManager.Instance.GetImageI18NIconById(id);

            if (spriteFile != null && spriteFile != string.Empty && spriteFile.Contains("/"))
            {
                string spriteName;
                string path;
                string[] strList = spriteFile.Split('/');
                int pathIndex = strList.Length - 1;
                spriteName = strList[pathIndex];
                // For example, "ui/icons/flag" gives the name "flag" and the path "ui/icons", with
                // the name and its leading slash removed. Values without a slash are skipped.
                path = spriteFile.Substring(0, spriteFile.Length - spriteName.Length - 1);
				
                img.SetSprite(path, ((System.Object)spriteName).ToString(), true);
            }
        }
    }


}
