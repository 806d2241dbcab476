using System.IO;
using UnityEngine;

/// <summary>
/// Where the scene data exported for the client (the walkable-cell maps of each floor) is kept.
/// </summary>
public static class SceneDataExportHelper
{
    /// <summary>
    /// The folder of one scene's data: StreamingAssets/SceneData/(sceneId).
    /// </summary>
    public static string GetClientSceneDataFullPath(string sceneId)
    {
        return Path.Combine(Application.streamingAssetsPath, "SceneData", sceneId);
    }
}
