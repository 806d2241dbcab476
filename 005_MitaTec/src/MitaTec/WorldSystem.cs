using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// The game world: its players and NPCs, which player is the local one, NPC creation and the
    /// per-frame NPC logic.
    /// </summary>
    public class WorldSystem
    {
        private static WorldSystem s_Instance = new WorldSystem();

        private UserManager m_UserManager = new UserManager();
        private NpcManager m_NpcManager = new NpcManager();

        /// <summary>
        /// The local player's id, set at login.
        /// </summary>
        public long PlayerSelfId;
        /// <summary>
        /// The local player once its object is built on the current floor; null while a floor
        /// loads.
        /// </summary>
        public UserInfo SelfPlayer;

        public static WorldSystem Instance
        {
            get { return s_Instance; }
        }

        public UserManager UserManager
        {
            get { return m_UserManager; }
        }

        public NpcManager NpcManager
        {
            get { return m_NpcManager; }
        }

        /// <summary>
        /// Starts with an empty world.
        /// </summary>
        public void Init()
        {
            m_UserManager.Reset();
            m_NpcManager.Reset();
            SelfPlayer = null;
        }

        /// <summary>
        /// Loads the engine's data tables (items, tollgates) from the loaded config.
        /// </summary>
        public void LoadData()
        {
            config.DataMan dm = Singleton<PBConfigReader>.Instance().DataMgr;
            ItemConfigProvider.Instance.Clear();
            ItemConfigProvider.Instance.Load(dm);
            AttemptTollgateConfigProvider.Instance.Load(dm);
        }

        /// <summary>
        /// Removes the players and NPCs (on entering a floor): the floor's scene is new, and its
        /// push brings the players on it back.
        /// </summary>
        public void Reset()
        {
            m_UserManager.Reset();
            m_NpcManager.Reset();
        }

        /// <summary>
        /// The local player, found by PlayerSelfId; null before it is created.
        /// </summary>
        public UserInfo GetPlayerSelf()
        {
            return m_UserManager.GetUserInfo(PlayerSelfId);
        }

        public CharacterInfo GetCharacterById(long id)
        {
            UserInfo user = m_UserManager.GetUserInfo(id);
            if (user != null)
            {
                return user;
            }
            return m_NpcManager.GetNpcInfo(id);
        }

        /// <summary>
        /// Adds a player to the world, or returns the one already there with that id.
        /// </summary>
        public UserInfo CreateUser(long playerId, int roleId)
        {
            UserInfo user = m_UserManager.GetUserInfo(playerId);
            if (user == null)
            {
                user = new UserInfo(playerId, roleId);
                m_UserManager.AddUser(user);
            }
            return user;
        }

        /// <summary>
        /// Adds an NPC of config unitId at a position and facing (radians) and builds its view;
        /// the NPC's entity id is the server's npcId, which is returned. The scene link is not
        /// kept: the client holds one scene at a time.
        /// </summary>
        public long ExCreateNpcEntityWithPos(int sceneLinkId, int unitId, long npcId, float x, float y, float z, float faceDir)
        {
            NpcInfo npc = m_NpcManager.GetNpcInfo(npcId);
            if (npc == null)
            {
                npc = new NpcInfo(npcId, unitId);
                m_NpcManager.AddNpc(npc);
            }
            MovementStateInfo movement = npc.GetMovementStateInfo();
            movement.SetPosition(x, y, z);
            movement.SetFaceDir(faceDir);
            movement.SetWantFaceDir(faceDir);
            EntityManager.Instance.CreateNpcView(npc);
            return npcId;
        }

        /// <summary>
        /// Per frame, while the logic runs: counts up each live NPC's AI time, walks moving NPCs
        /// toward their target at their move speed, and puts their game objects where they are.
        /// </summary>
        public void TickAI()
        {
            if (!GfxSystem.IsLogicRunning)
            {
                return;
            }
            float delta = Time.deltaTime;
            for (System.Collections.Generic.LinkedListNode<NpcInfo> node = m_NpcManager.Npcs.FirstValue; node != null; node = node.Next)
            {
                NpcInfo npc = node.Value;
                if (npc.IsDead())
                {
                    continue;
                }
                npc.GetAiStateInfo().Time += (long)(delta * 1000);
                MovementStateInfo movement = npc.GetMovementStateInfo();
                if (!movement.IsMoving)
                {
                    continue;
                }
                Vector3 pos = movement.GetPosition3D();
                Vector3 toTarget = movement.TargetPosition - pos;
                float step = npc.GetActualProperty().MoveSpeed * npc.VelocityCoefficient * delta;
                if (toTarget.magnitude <= step)
                {
                    pos = movement.TargetPosition;
                    movement.IsMoving = false;
                }
                else
                {
                    pos = pos + toTarget.normalized * step;
                }
                movement.SetPosition(pos);
                NpcView view = EntityManager.Instance.GetNpcViewById(npc.GetId());
                if (view != null)
                {
                    GfxSystem.UpdateGameObjectLocalPosition(view.Actor, pos.x, pos.y, pos.z);
                }
            }
        }
    }
}
