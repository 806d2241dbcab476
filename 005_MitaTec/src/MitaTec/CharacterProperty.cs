namespace MitaTec
{
    /// <summary>
    /// A character's numeric properties (maximum hp and move speed). Characters keep a base set
    /// and an actual set; writes go through Operate_Type.
    /// </summary>
    public class CharacterProperty
    {
        private int m_HpMax;
        private float m_MoveSpeed;

        public int HpMax
        {
            get { return m_HpMax; }
        }

        public float MoveSpeed
        {
            get { return m_MoveSpeed; }
        }

        public void SetHpMax(Operate_Type opType, int value)
        {
            m_HpMax = (int)Operate(opType, m_HpMax, m_HpMax, value);
        }

        public void SetMoveSpeed(Operate_Type opType, float value)
        {
            m_MoveSpeed = Operate(opType, m_MoveSpeed, m_MoveSpeed, value);
        }

        /// <summary>
        /// Applies one write: absolute sets, relative adds, the percent forms take value percent of
        /// the current or maximum value, and the bit forms set or clear bits.
        /// </summary>
        internal static float Operate(Operate_Type opType, float current, float max, float value)
        {
            switch (opType)
            {
                case Operate_Type.OT_Relative:
                    return current + value;
                case Operate_Type.OT_PercentCurrent:
                    return current * value / 100f;
                case Operate_Type.OT_PercentMax:
                    return max * value / 100f;
                case Operate_Type.OT_AddBit:
                    return (int)current | (int)value;
                case Operate_Type.OT_RemoveBit:
                    return (int)current & ~(int)value;
                default:
                    return value;
            }
        }
    }
}
