using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// This is a struct, so assigning or passing it copies both vectors.
    /// </summary>
    public struct OrcaLine
    {
        public Vector3 point;               // Point on the boundary of the line.
        public Vector3 direction;
    }
}
