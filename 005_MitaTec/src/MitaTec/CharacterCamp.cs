using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// Put on a character's model to say which server id and floor the model belongs to.
    /// </summary>
    public class CharacterCamp : MonoBehaviour
    {
        public long m_ID;
        public int m_floorID;
    }
}
