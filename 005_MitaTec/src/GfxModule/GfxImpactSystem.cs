using System.Collections.Generic;
using MitaTec;
using UnityEngine;

namespace GfxModule.Impact
{
    /// <summary>
    /// Plays the impacts (buffs, hits) sent to characters: while one lasts, the character's shown
    /// object is marked as playing an impact (SharedGameObjectInfo.IsImpactGfxAnimation), and Tick
    /// ends it when its time is up. The hp an impact costs arrives on its own (Msg_RC_ImpactDamage).
    /// </summary>
    public class GfxImpactSystem
    {
        private static GfxImpactSystem s_Instance = new GfxImpactSystem();

        /// <summary>
        /// The time (Time.time) each character's impact ends, by character id.
        /// </summary>
        private Dictionary<long, float> m_ImpactEnds = new Dictionary<long, float>();

        public static GfxImpactSystem Instance
        {
            get { return s_Instance; }
        }

        public void Init()
        {
            m_ImpactEnds.Clear();
        }

        public void Tick()
        {
            foreach (long id in new List<long>(m_ImpactEnds.Keys))
            {
                if (m_ImpactEnds[id] > Time.time)
                {
                    continue;
                }
                m_ImpactEnds.Remove(id);
                SharedGameObjectInfo info = ObjectInfoOf(id);
                if (info != null)
                {
                    info.IsImpactGfxAnimation = false;
                }
            }
        }

        /// <summary>
        /// Starts an impact of durationMs milliseconds on a shown character.
        /// </summary>
        public void SendImpactToCharacter(long targetId, int durationMs)
        {
            SharedGameObjectInfo info = ObjectInfoOf(targetId);
            if (info == null)
            {
                return;
            }
            info.IsImpactGfxAnimation = true;
            m_ImpactEnds[targetId] = Time.time + durationMs / 1000f;
        }

        private static SharedGameObjectInfo ObjectInfoOf(long id)
        {
            NpcView npc = EntityManager.Instance.GetNpcViewById(id);
            if (npc != null)
            {
                return npc.ObjectInfo;
            }
            CharacterInfo character = WorldSystem.Instance.GetCharacterById(id);
            return character == null ? null : GfxSystem.Instance.GetGameObjectInfoByObj(character.m_Instance);
        }
    }
}
