using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// The views of the world's characters: one UserView per player and one NpcView per NPC, by
    /// character id.
    /// </summary>
    public class EntityManager
    {
        private static EntityManager s_Instance = new EntityManager();

        private Dictionary<long, UserView> m_UserViews = new Dictionary<long, UserView>();
        private Dictionary<long, NpcView> m_NpcViews = new Dictionary<long, NpcView>();

        public static EntityManager Instance
        {
            get { return s_Instance; }
        }

        public void Init()
        {
            m_UserViews.Clear();
            m_NpcViews.Clear();
        }

        /// <summary>
        /// Makes the view of a player already in the world; its game object is built by
        /// UserView.Create. Does nothing for unknown players or players that have a view.
        /// </summary>
        public void CreateUserView(long id)
        {
            UserInfo user = WorldSystem.Instance.UserManager.GetUserInfo(id);
            if (user == null || m_UserViews.ContainsKey(id))
            {
                return;
            }
            m_UserViews.Add(id, new UserView(user));
        }

        public IEnumerator CreateUserViewAsync(long id)
        {
            CreateUserView(id);
            yield break;
        }

        public UserView GetUserViewById(long id)
        {
            UserView view;
            m_UserViews.TryGetValue(id, out view);
            return view;
        }

        public NpcView GetNpcViewById(long id)
        {
            NpcView view;
            m_NpcViews.TryGetValue(id, out view);
            return view;
        }

        /// <summary>
        /// Builds the game object of an NPC at its position and facing, or moves the one it has.
        /// </summary>
        internal void CreateNpcView(NpcInfo npc)
        {
            NpcView view = GetNpcViewById(npc.GetId());
            if (view == null)
            {
                view = new NpcView(npc);
                m_NpcViews.Add(npc.GetId(), view);
            }
            view.Create();
        }

        internal void DestroyNpcView(long id)
        {
            NpcView view = GetNpcViewById(id);
            if (view != null)
            {
                GfxSystem.DestroyGameObject(view.Actor);
                m_NpcViews.Remove(id);
            }
        }

        internal void DestroyUserView(long id)
        {
            UserView view = GetUserViewById(id);
            if (view != null)
            {
                GfxSystem.DestroyGameObject(view.Actor);
                m_UserViews.Remove(id);
            }
        }

        /// <summary>
        /// A new game object from a model: the prefab from Resources, else from the model bundles,
        /// else an empty object.
        /// </summary>
        internal static GameObject CreateModel(string path, string name)
        {
            GameObject prefab = null;
            if (!string.IsNullOrEmpty(path))
            {
                prefab = Resources.Load<GameObject>(path);
                if (prefab == null && LoadManager.Instance != null)
                {
                    prefab = LoadManager.Instance.LoadModel(LoadManager.ResourceType.Model, path);
                }
            }
            GameObject obj = prefab != null ? GameObject.Instantiate(prefab) : new GameObject();
            obj.name = name;
            return obj;
        }
    }
}
