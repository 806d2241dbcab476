namespace MitaTec
{
    /// <summary>
    /// The NPCs in the world, by NPC id.
    /// </summary>
    public class NpcManager
    {
        private LinkedListDictionary<long, NpcInfo> m_Npcs = new LinkedListDictionary<long, NpcInfo>();

        public NpcInfo GetNpcInfo(long id)
        {
            NpcInfo npc;
            m_Npcs.TryGetValue(id, out npc);
            return npc;
        }

        internal LinkedListDictionary<long, NpcInfo> Npcs
        {
            get { return m_Npcs; }
        }

        internal void AddNpc(NpcInfo npc)
        {
            m_Npcs.Add(npc.GetId(), npc);
        }

        internal void RemoveNpc(long id)
        {
            m_Npcs.Remove(id);
        }

        /// <summary>
        /// Removes every NPC, with their views and game objects.
        /// </summary>
        internal void Reset()
        {
            m_Npcs.VisitValues(npc =>
            {
                EntityManager.Instance.DestroyNpcView(npc.GetId());
                m_Npcs.Remove(npc.GetId());
            });
        }
    }
}
