using UnityEngine.UI;

/// <summary>
/// An image drawn as a circle of segements segments: a filled disc, or a ring thickness wide, over
/// fillPercent of the turn. The stand-in engine draws nothing, so it only holds these values.
/// </summary>
public class CircleImage : Image
{
    public bool fill = true;
    public float fillPercent = 1f;
    public int segements = 36;
    public float thickness = 5f;
}
