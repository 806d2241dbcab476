using UnityEngine;

/// <summary>
/// The HTTP helper component of the application object, kept in DataInstance.httpTool.
/// </summary>
public class WWWHelper : MonoBehaviour
{
}
