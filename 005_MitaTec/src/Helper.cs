using UnityEngine;

/// <summary>
/// Camera and aim angle helpers.
/// </summary>
public static class Helper
{
    /// <summary>
    /// The angle brought into -360..360 by one turn, then clamped between min and max.
    /// </summary>
    public static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360f)
        {
            angle += 360f;
        }
        if (angle > 360f)
        {
            angle -= 360f;
        }
        return Mathf.Clamp(angle, min, max);
    }
}
