using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The named placements of the third-person camera (asset "perfabs/tpscamera"): for each state
/// its distance behind the player, height above the feet and offset to the right.
/// </summary>
public class TPCameraListData : Object
{
    /// <summary>
    /// One camera placement, chosen by name with TPCamera.ChangeState.
    /// </summary>
    public class TPCameraState
    {
        public string Name;
        public float Distance;
        public float Height;
        public float Right;

        public TPCameraState(string name, float distance, float height, float right)
        {
            Name = name;
            Distance = distance;
            Height = height;
            Right = right;
        }
    }

    public List<TPCameraState> tpCameraStates = new List<TPCameraState>();
}
