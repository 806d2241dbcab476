using System.Collections.Generic;
using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// The graphics side of the world: the game objects that show characters, each under an
    /// integer actor id, with the info shared with the logic side.
    /// </summary>
    public class GfxSystem
    {
        /// <summary>
        /// One shown object: the game object and what the logic knows about it.
        /// </summary>
        public class GameObjectInfo
        {
            internal int Actor;
            public GameObject ObjectInstance;
            public SharedGameObjectInfo ObjectInfo;
        }

        private static GfxSystem s_Instance = new GfxSystem();

        private LinkedListDictionary<int, GameObjectInfo> m_GameObjects = new LinkedListDictionary<int, GameObjectInfo>();
        private GameLogicNotification m_GameLogicNotification;
        private GameLogicThread m_LogicInvoker;
        private MyAction<bool, string, object[]> m_LogicLogCallback;

        public static GfxSystem Instance
        {
            get { return s_Instance; }
        }

        public static void Init()
        {
            s_Instance.m_GameObjects.Clear();
        }

        /// <summary>
        /// Drops the entries whose game object has been destroyed by other code (a scene change, a
        /// player leaving), so the object list holds live objects only.
        /// </summary>
        public static void Tick()
        {
            List<int> gone = new List<int>();
            for (LinkedListNode<GameObjectInfo> node = s_Instance.m_GameObjects.FirstValue; node != null; node = node.Next)
            {
                if (node.Value.ObjectInstance == null)
                {
                    gone.Add(node.Value.Actor);
                }
            }
            foreach (int actor in gone)
            {
                s_Instance.m_GameObjects.Remove(actor);
                Log(false, "GfxSystem: object of actor {0} is gone", actor);
            }
        }

        public static void SetGameLogicNotification(GameLogicNotification notification)
        {
            s_Instance.m_GameLogicNotification = notification;
        }

        public static void SetLogicInvoker(GameLogicThread invoker)
        {
            s_Instance.m_LogicInvoker = invoker;
        }

        public static void SetLogicLogCallback(MyAction<bool, string, object[]> callback)
        {
            s_Instance.m_LogicLogCallback = callback;
        }

        public static GameObject ExGetGameObject(int actor)
        {
            GameObjectInfo info;
            if (s_Instance.m_GameObjects.TryGetValue(actor, out info))
            {
                return info.ObjectInstance;
            }
            return null;
        }

        public static void UpdateGameObjectLocalPosition(int actor, float x, float y, float z)
        {
            GameObject obj = ExGetGameObject(actor);
            if (obj != null)
            {
                obj.transform.localPosition = new Vector3(x, y, z);
            }
        }

        public LinkedListDictionary<int, GameObjectInfo> GetGameObjects()
        {
            return m_GameObjects;
        }

        /// <summary>
        /// The shared info of a shown object, or null for objects that show no character.
        /// </summary>
        public SharedGameObjectInfo GetGameObjectInfoByObj(GameObject obj)
        {
            if (obj == null)
            {
                return null;
            }
            for (LinkedListNode<GameObjectInfo> node = m_GameObjects.FirstValue; node != null; node = node.Next)
            {
                if (node.Value.ObjectInstance == obj)
                {
                    return node.Value.ObjectInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// The logic runs while the logic invoker given by SetLogicInvoker is started.
        /// </summary>
        internal static bool IsLogicRunning
        {
            get { return s_Instance.m_LogicInvoker != null && s_Instance.m_LogicInvoker.IsRunning; }
        }

        /// <summary>
        /// Registers a game object under a new actor id.
        /// </summary>
        internal static int CreateGameObject(GameObject obj, SharedGameObjectInfo info)
        {
            GameObjectInfo entry = new GameObjectInfo();
            entry.Actor = GameObjectIdManager.Instance.GenNextId();
            entry.ObjectInstance = obj;
            entry.ObjectInfo = info;
            s_Instance.m_GameObjects.Add(entry.Actor, entry);
            return entry.Actor;
        }

        /// <summary>
        /// Destroys the game object of an actor and forgets the actor.
        /// </summary>
        internal static void DestroyGameObject(int actor)
        {
            GameObject obj = ExGetGameObject(actor);
            if (obj != null)
            {
                Object.Destroy(obj);
            }
            s_Instance.m_GameObjects.Remove(actor);
        }

        private static void Log(bool isError, string format, params object[] args)
        {
            if (s_Instance.m_LogicLogCallback != null)
            {
                s_Instance.m_LogicLogCallback(isError, format, args);
            }
        }
    }
}
