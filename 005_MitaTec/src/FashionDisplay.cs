using System.Collections.Generic;
using FashionSystem;
using UnityEngine;
using UnityEngine.UI;
using EquipmentSystem;
using DropGoodsType = EquipmentSystem.EquipHandle.DropGoods.DropGoodsType;

/// <summary>
/// The preview of the hero shown in the lobby windows: one current display holding one player
/// model (mainPlayer) in a studio object away from the scene, the image it is shown in, and the
/// equipment mounted on it.
/// </summary>
public class FashionDisplay
{
    private static FashionDisplay s_Current;

    private GameObject m_Studio;
    private EquipHandle m_Equipment;
    private RawImage m_Target;
    private bool m_RenderEnable;

    public CharacterAppearance mainPlayer;

    public static FashionDisplay GetCurrent()
    {
        if (s_Current == null)
        {
            s_Current = new FashionDisplay();
        }
        return s_Current;
    }

    public static CharacterAppearance CreatePlayer(int roleId)
    {
        return CreatePlayer(CreateRoleManager.Instance.GetRoleModelInfoById(roleId));
    }

    /// <summary>
    /// Builds the appearance of a role from its UI model; with no role or no model it is an
    /// empty object.
    /// </summary>
    public static CharacterAppearance CreatePlayer(RoleModelInfo roleInfo)
    {
        GameObject prefab = null;
        if (roleInfo != null && !string.IsNullOrEmpty(roleInfo.uiModel) && LoadManager.Instance != null)
        {
            prefab = LoadManager.Instance.LoadModel(LoadManager.ResourceType.Fashion, roleInfo.uiModel);
        }
        GameObject obj = prefab != null ? GameObject.Instantiate(prefab) : new GameObject();
        obj.name = roleInfo != null ? "player_" + roleInfo.id : "player";
        return new CharacterAppearance(obj, roleInfo);
    }

    /// <summary>
    /// Shows this player in the studio; the player shown before is destroyed.
    /// </summary>
    public void SetPlayer(CharacterAppearance player)
    {
        if (mainPlayer != null && mainPlayer != player && mainPlayer.gameObject != null)
        {
            Object.Destroy(mainPlayer.gameObject);
        }
        mainPlayer = player;
        m_Equipment = null;
        if (player == null || player.gameObject == null)
        {
            return;
        }
        Transform t = player.gameObject.transform;
        t.SetParent(GetStudio().transform, false);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        m_Equipment = new EquipHandle(player.gameObject, player.RoleInfo != null ? player.RoleInfo.sex : 0);
    }

    /// <summary>
    /// The image the preview is shown in; resetView turns the model to face the viewer.
    /// </summary>
    public void SetTarget(RawImage target, bool resetView)
    {
        m_Target = target;
        if (resetView && mainPlayer != null && mainPlayer.gameObject != null)
        {
            mainPlayer.gameObject.transform.localRotation = Quaternion.Euler(0, 180f, 0);
        }
    }

    public void SetRenderEnable(bool enable)
    {
        m_RenderEnable = enable;
        GetStudio().SetActive(enable);
    }

    /// <summary>
    /// Dresses the player in the hero's base outfit, with the fashions the hero wears on top.
    /// </summary>
    public void SetCurrentDefaultFashion()
    {
        if (mainPlayer == null)
        {
            return;
        }
        mainPlayer.SetFashion(HeroProperty.Instance.baseFashions);
        foreach (KeyValuePair<FashionType, FashionBase> kv in FashionManager.Instance.CurOnEquips())
        {
            FashionModelCfg cfg = kv.Value.modelCfg;
            if (cfg != null && cfg.valid)
            {
                mainPlayer.SetFashion(kv.Key, cfg.model, cfg.color);
            }
        }
    }

    public void ApplyCurrentFashion()
    {
        if (mainPlayer != null)
        {
            mainPlayer.Apply();
        }
    }

    /// <summary>
    /// Mounts an equipped item (weapon, helmet, armour, bag) on the player.
    /// </summary>
    public void Pickup(DropGoodsType type, int goodsId)
    {
        if (m_Equipment != null)
        {
            m_Equipment.Pickup(type, goodsId);
        }
    }

    /// <summary>
    /// The studio object, away from the scene (a scene change that destroys it makes a new one).
    /// </summary>
    private GameObject GetStudio()
    {
        if (m_Studio == null)
        {
            m_Studio = new GameObject("FashionDisplay");
            m_Studio.transform.position = new Vector3(0, -100f, 0);
            m_Studio.SetActive(m_RenderEnable);
        }
        return m_Studio;
    }
}
