using System.Collections.Generic;
using FashionSystem;
using UnityEngine;

/// <summary>
/// A character model dressed in outfit pieces, one per fashion slot. SetFashion records what a
/// slot should wear; Apply swaps the pieces on the model.
/// </summary>
public class CharacterAppearance
{
    /// <summary>
    /// What one slot wears: the piece's model, its colour and the object built for it.
    /// </summary>
    private class Piece
    {
        public string model = string.Empty;
        public string color = string.Empty;
        public GameObject obj;
    }

    private GameObject m_Object;
    private RoleModelInfo m_RoleInfo;
    private Dictionary<FashionType, Piece> m_Worn = new Dictionary<FashionType, Piece>();
    private Dictionary<FashionType, Piece> m_Pending = new Dictionary<FashionType, Piece>();

    public CharacterAppearance(GameObject obj, RoleModelInfo roleInfo)
    {
        m_Object = obj;
        m_RoleInfo = roleInfo;
    }

    public GameObject gameObject
    {
        get { return m_Object; }
    }

    internal RoleModelInfo RoleInfo
    {
        get { return m_RoleInfo; }
    }

    /// <summary>
    /// An empty model takes the slot's piece off.
    /// </summary>
    public void SetFashion(FashionType type, string model, string color)
    {
        Piece piece = new Piece();
        piece.model = model ?? string.Empty;
        piece.color = color ?? string.Empty;
        m_Pending[type] = piece;
    }

    /// <summary>
    /// Dresses the slot in the piece of a dress id; an id with no dress config takes it off.
    /// </summary>
    public void SetFashion(FashionType type, int fashionId)
    {
        FashionModelCfg cfg = FashionManager.Instance.GetFashionModelCfgWithFashionID(fashionId);
        if (cfg != null && cfg.valid)
        {
            SetFashion(type, cfg.model, cfg.color);
        }
        else
        {
            SetFashion(type, string.Empty, string.Empty);
        }
    }

    public void SetFashion(Dictionary<FashionType, int> fashions)
    {
        foreach (KeyValuePair<FashionType, int> kv in fashions)
        {
            SetFashion(kv.Key, kv.Value);
        }
    }

    /// <summary>
    /// Puts the recorded pieces on the model: a slot whose model changed loses its old piece and
    /// gets the new one as a child object; a changed colour alone is just kept.
    /// </summary>
    public void Apply()
    {
        foreach (KeyValuePair<FashionType, Piece> kv in m_Pending)
        {
            Piece piece = kv.Value;
            Piece worn;
            if (m_Worn.TryGetValue(kv.Key, out worn) && worn.model == piece.model && worn.obj != null)
            {
                piece.obj = worn.obj;
            }
            else
            {
                if (worn != null && worn.obj != null)
                {
                    Object.Destroy(worn.obj);
                }
                if (piece.model.Length > 0 && m_Object != null)
                {
                    piece.obj = LoadPiece(piece.model);
                    piece.obj.name = kv.Key.ToString();
                    piece.obj.transform.SetParent(m_Object.transform, false);
                }
            }
            m_Worn[kv.Key] = piece;
        }
        m_Pending.Clear();
    }

    private static GameObject LoadPiece(string model)
    {
        GameObject prefab = LoadManager.Instance != null ? LoadManager.Instance.LoadModel(LoadManager.ResourceType.Fashion, model) : null;
        return prefab != null ? GameObject.Instantiate(prefab) : new GameObject();
    }
}
