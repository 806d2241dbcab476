/*
 * Lazily created singleton that keeps at most one shop panel per ShopPanelType and tracks which
 * one is shown. AddShopPanel with a type and transform attaches the matching panel component to
 * that transform, then registers it and calls Init only if the type is new. SwichPanel hides the
 * current panel and shows the requested one with an optional money page.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShopUIController
{
    private static ShopUIController _instance = null;
    public ShopBaseWindow curShowShopPanel = null;
    Dictionary<ShopPanelType, ShopBaseWindow> panelList = new Dictionary<ShopPanelType, ShopBaseWindow>();
    public ShopUIController()
    {
    }

    public static ShopUIController Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ShopUIController();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Types without a case here get null.
    /// </summary>
    public virtual ShopBaseWindow CreatePanel(ShopPanelType type, Transform trans)
    {
        switch (type)
        {
            case ShopPanelType.Fashion:
                FashionPanel panel = trans.gameObject.AddComponent<FashionPanel>();
                panel.panelType = type;
                panel.panelTransform = trans;
                return panel;
            case ShopPanelType.HeadIcon:
                HeadIconPanel panel1 = trans.gameObject.AddComponent<HeadIconPanel>();
                panel1.panelType = type;
                panel1.panelTransform = trans;
                return panel1;
            case ShopPanelType.Shop:
                ShopPanel panel2 = trans.gameObject.AddComponent<ShopPanel>();
                panel2.panelType = type;
                panel2.panelTransform = trans;
                return panel2;
            default:
                {
                    return null;
                }
        }
    }

    public void AddShopPanel(ShopPanelType type, Transform trans)
    {
        ShopBaseWindow panel = CreatePanel(type, trans);
        // CreatePanel has already attached the component at this point, so for a type that is
        // already registered the new component stays on the object but is neither stored nor
        // initialized.
        AddShopPanel(panel);
    }

    public void AddShopPanel(ShopBaseWindow panel)
    {
        ShopBaseWindow _panel = FindShopPanel(panel.panelType);
        // The first panel of a type wins; later ones for that type are ignored.
        if (_panel == null)
        {
            panelList.Add(panel.panelType, panel);
            panel.Init();
        }
    }

    public ShopBaseWindow FindShopPanel(ShopPanelType type)
    {
        if (panelList.ContainsKey(type))
        {
            return panelList[type];
        }
        return null;
    }

    public void SwichPanel(ShopPanelType type, ShopMoneyPage page = ShopMoneyPage.none)
    {
        if (curShowShopPanel != null)
        {
            // The current panel is hidden even when the requested type is not registered, and in
            // that case curShowShopPanel still refers to the hidden panel.
            curShowShopPanel.Hide();
        }
        ShopBaseWindow panel = FindShopPanel(type);
        if (panel != null)
        {
            curShowShopPanel = panel;
            curShowShopPanel.Show(page);
        }
    }

    public void ClearPanelList()
    {
        // Only forgets the panels: curShowShopPanel and the attached components are left as they
        // are, and every type can be added again.
        panelList.Clear();
    }
}
