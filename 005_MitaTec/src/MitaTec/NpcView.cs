using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// The shown form of an NPC: its game object, registered with GfxSystem under Actor, and the
    /// info shared with the logic.
    /// </summary>
    public class NpcView
    {
        private NpcInfo m_Npc;
        private SharedGameObjectInfo m_ObjectInfo;
        private bool m_Visible = true;

        public int Actor;

        public NpcView(NpcInfo npc)
        {
            m_Npc = npc;
            m_ObjectInfo = new SharedGameObjectInfo(npc.GetId());
        }

        public NpcInfo Npc
        {
            get { return m_Npc; }
        }

        public SharedGameObjectInfo ObjectInfo
        {
            get { return m_ObjectInfo; }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                GameObject obj = GfxSystem.ExGetGameObject(Actor);
                if (obj != null)
                {
                    obj.SetActive(value);
                }
            }
        }

        /// <summary>
        /// Plays the animation named after the type on the NPC's animator.
        /// </summary>
        public void PlayAnimation(Animation_Type type)
        {
            GameObject obj = GfxSystem.ExGetGameObject(Actor);
            if (obj == null)
            {
                return;
            }
            Animator animator = obj.GetComponentInChildren<Animator>();
            if (animator != null)
            {
                animator.Play(type.ToString());
            }
        }

        /// <summary>
        /// Builds the NPC's game object from its config model, or moves the existing one to the
        /// NPC's position and facing.
        /// </summary>
        internal void Create()
        {
            GameObject obj = GfxSystem.ExGetGameObject(Actor);
            if (obj == null)
            {
                obj = EntityManager.CreateModel(m_Npc.GetModelPath(), "npc_" + m_Npc.GetId());
                obj.SetActive(m_Visible);
                Actor = GfxSystem.CreateGameObject(obj, m_ObjectInfo);
            }
            MovementStateInfo movement = m_Npc.GetMovementStateInfo();
            obj.transform.localPosition = movement.GetPosition3D();
            ControlSystemOperation.AdjustCharacterFaceDir(m_Npc.GetId(), movement.GetFaceDir());
        }
    }
}
