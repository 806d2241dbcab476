using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a bought treasure box opening: the box, the gold it gave and the goods it held.
/// </summary>
public class OpenBoxWindow : UIWindow
{
    private Image boxIcon;
    private Text boxName;
    private Text goldNum;
    private GridLayoutGroup goodsGrid;
    private GameObject goodsModel;

    public OpenBoxWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "OpenBoxWindow";
    }

    public override void OnInitMenu()
    {
        boxIcon = GetElement<Image>("boxIcon");
        boxName = GetElement<Text>("boxName");
        goldNum = GetElement<Text>("gold/num");
        goodsGrid = GetElement<GridLayoutGroup>("goodsList");
        goodsModel = GetElement("model/goodsItem").gameObject;
        closeBtn = GetElement<Button>("closeBtn");
        closeBtn.onClick.AddListener(Close);
        base.OnInitMenu();
    }

    /// <summary>
    /// Opens the window for box sid (tool box config) with the gold and goods of the purchase, and
    /// plays the opening animation of the window when it has one.
    /// </summary>
    public void PlayBoxAnimById(int sid, int gold, List<InnerMessage.BoxGoodsInfo> boxGoodsInfo)
    {
        Open();
        config.ToolBoxConfig cfg = Singleton<PBConfigReader>.Instance().GetToolBoxConfigDataById(sid);
        if (cfg != null)
        {
            boxIcon.SetIcon(cfg.icon);
            boxName.text = I18NManager.Instance.GetI18NStringById(cfg.name);
        }
        goldNum.text = gold.ToString();
        goodsGrid.SetGridlayoutChildItem(goodsModel, boxGoodsInfo.Count, (obj, index) => SetGoodsItem(obj, boxGoodsInfo[index]));

        Animation anim = TransUIContainer.GetComponent<Animation>();
        if (anim != null)
        {
            anim.Play();
        }
    }

    /// <summary>
    /// Goods types are the reward kinds: outfits show their icon in their quality frame, diamonds
    /// and gold their money icon, anything else its item icon.
    /// </summary>
    private void SetGoodsItem(GameObject obj, InnerMessage.BoxGoodsInfo goods)
    {
        Image icon = obj.transform.Find("icon").GetComponent<Image>();
        Image quality = obj.transform.Find("quality").GetComponent<Image>();
        obj.transform.Find("num").GetComponent<Text>().text = "x" + goods.num;
        quality.gameObject.SetActive(false);
        switch ((RewardItemType)goods.type)
        {
            case RewardItemType.fashion:
                config.DressConfig dress = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(goods.id);
                if (dress != null)
                {
                    icon.SetIcon(dress.icon);
                    quality.gameObject.SetActive(true);
                    quality.SetSprite(ShopSystem.ShopManager.Instance.GetFashionQualityIconPath((FashionQualityType)dress.quality));
                }
                break;
            case RewardItemType.diamond:
                icon.SetIcon("shop/Diamond02");
                break;
            case RewardItemType.gold:
                icon.SetIcon("shop/Gold01");
                break;
            default:
                icon.setItemIcon(goods.id);
                break;
        }
    }
}
