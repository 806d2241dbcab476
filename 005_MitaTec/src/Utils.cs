using System;
using UnityEngine;
using InnerMessage;

/// <summary>
/// Conversions between network and engine values, time and plane geometry used across the game.
/// </summary>
public static class Utils
{
    /// <summary>
    /// A vector as the integers the messages carry: each component times scale, rounded.
    /// </summary>
    public static Vector3Info Vector3ToProto(Vector3 v, float scale)
    {
        Vector3Info info = new Vector3Info();
        info.x = Mathf.RoundToInt(v.x * scale);
        info.y = Mathf.RoundToInt(v.y * scale);
        info.z = Mathf.RoundToInt(v.z * scale);
        return info;
    }

    /// <summary>
    /// A message vector as engine units: each component times scale. Positions the server sends are
    /// in thousandths of a unit unless the caller says otherwise.
    /// </summary>
    public static Vector3 ProtoVector3(Vector3Info info, float scale = 0.001f)
    {
        return new Vector3(info.x * scale, info.y * scale, info.z * scale);
    }

    /// <summary>
    /// The path of the sound with that id in the music table, or an empty string if there is none.
    /// </summary>
    public static string GetAudioPathByID(int id)
    {
        config.Music music = Singleton<PBConfigReader>.Instance().GetMusicDataById(id);
        if (music == null)
        {
            GameLogger.ErrorLog("no sound with id " + id);
            return string.Empty;
        }
        return music.path;
    }

    /// <summary>
    /// The current time in milliseconds since 1970-01-01 UTC, the clock the server time is kept in.
    /// </summary>
    public static long TrueTimeInMilliSecs()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    /// <summary>
    /// The angle in degrees from a to b, signed by the side of the plane with normal n that b lies
    /// on when seen from a: positive when a x b points along n.
    /// </summary>
    public static float SignedAngleBetween(Vector3 a, Vector3 b, Vector3 n)
    {
        float angle = Vector3.Angle(a, b);
        Vector3 cross = new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        return Vector3.Dot(n, cross) < 0 ? -angle : angle;
    }

    /// <summary>
    /// The facing of a direction on the ground plane, in radians clockwise from +z: +x gives PI/2,
    /// -z gives PI.
    /// </summary>
    public static float Vector3Dir(Vector3 dir)
    {
        return (float)Math.Atan2(dir.x, dir.z);
    }

    /// <summary>
    /// The point on the ground under pos: the first hit of a ray cast down from one unit above it that
    /// is neither a player nor a dropped item, or pos itself when nothing is below.
    /// </summary>
    public static Vector3 getFloorVect(Vector3 pos)
    {
        RaycastHit hit;
        Ray ray = new Ray(pos + Vector3.up, -Vector3.up);
        if (Physics.Raycast(ray, out hit, 100f, ~LayerMask.GetMask("players", "trash")))
        {
            return hit.point;
        }
        return pos;
    }

    /// <summary>
    /// The point turned by angle degrees counterclockwise around center.
    /// </summary>
    public static Vector2 rotate_point(Vector2 point, float angle, Vector2 center)
    {
        double rad = angle * Math.PI / 180.0;
        float s = (float)Math.Sin(rad);
        float c = (float)Math.Cos(rad);
        float dx = point.x - center.x;
        float dy = point.y - center.y;
        return new Vector2(dx * c - dy * s + center.x, dx * s + dy * c + center.y);
    }
}
