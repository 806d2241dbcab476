using UnityEngine;

/// <summary>
/// Present in a tutorial scene that is run to test single steps rather than the whole guide; its
/// presence keeps the last step from leaving the scene.
/// </summary>
public class Tutorial_Skip : MonoBehaviour
{
    private static Tutorial_Skip s_instance;

    /// <summary>
    /// The one in the loaded scene, or null.
    /// </summary>
    public static Tutorial_Skip getInstance()
    {
        return s_instance;
    }

    private void Awake()
    {
        s_instance = this;
    }

    private void OnDestroy()
    {
        if (s_instance == this)
        {
            s_instance = null;
        }
    }
}
