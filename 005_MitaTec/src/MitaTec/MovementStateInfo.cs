using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// Where a character is and how it moves: position, facing, move direction, the point it is
    /// walking to and the move type the network sends for players.
    /// </summary>
    public class MovementStateInfo
    {
        private Vector3 m_Position;
        private float m_FaceDir;
        private float m_WantFaceDir;
        private float m_MoveDir;

        public bool IsMoving;
        public bool IsSkillMoving;
        public MovementMode MovementMode;
        public Vector3 TargetPosition;
        /// <summary>
        /// Players' packed move state: speed in the hundreds, standing in the tens, aiming in the
        /// ones.
        /// </summary>
        public int MoveType;
        /// <summary>
        /// Set when a network position arrives for a remote player, cleared once it is consumed.
        /// </summary>
        public bool freshMove;

        public float PositionX
        {
            get { return m_Position.x; }
        }

        public float PositionY
        {
            get { return m_Position.y; }
        }

        public float PositionZ
        {
            get { return m_Position.z; }
        }

        public void SetPosition(float x, float y, float z)
        {
            m_Position = new Vector3(x, y, z);
        }

        public void SetPosition(Vector3 pos)
        {
            m_Position = pos;
        }

        public Vector3 GetPosition3D()
        {
            return m_Position;
        }

        public void SetFaceDir(float dir)
        {
            m_FaceDir = dir;
        }

        public float GetFaceDir()
        {
            return m_FaceDir;
        }

        public void SetWantFaceDir(float dir)
        {
            m_WantFaceDir = dir;
        }

        public void SetMoveDir(float dir)
        {
            m_MoveDir = dir;
        }
    }
}
