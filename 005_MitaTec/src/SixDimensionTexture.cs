/*
 * Draws a six-axis hexagon chart into a caller's Texture2D. A lazily built singleton holds a
 * hidden orthographic camera that renders into a 128x128 RenderTexture, with a hexagon mesh
 * parented to it. Create scales each hexagon corner by a clamped data value and tints the mesh. It
 * then renders one frame and copies the pixels into the given texture.
 */
using System.Collections.Generic;
using UnityEngine;

class SixDimensionTexture
{
    GameObject c_meshObj;
    RenderTexture c_renderTex;
    int c_dimensionCount = 6;
    Camera s_sixDcamera;
    /// <summary>
    /// Corners of a radius-1 hexagon at 60° steps, starting at 60°. They serve as an unscaled
    /// template that Create copies and scales on each call.
    /// </summary>
    Vector3[] mVertices = new Vector3[]{
        new Vector3 (0.5f, Mathf.Sqrt (3) * 1 / 2.0f, 0), 
        new Vector3 (1.0f, 0, 0), 
        new Vector3 (0.5f, -Mathf.Sqrt (3) * 1 / 2.0f, 0), 
        new Vector3 (-0.5f, -Mathf.Sqrt (3) * 1 / 2.0f, 0), 
        new Vector3 (-1.0f, 0, 0), 
        new Vector3 (-0.5f, Mathf.Sqrt (3) * 1 / 2.0f, 0)};

    static SixDimensionTexture mInstance;
    static SixDimensionTexture instance
    {
        get
        {
            // Destroyed Unity objects compare equal to null, so the whole camera and mesh rig is
            // rebuilt if either was destroyed.
            if (mInstance == null || mInstance.s_sixDcamera == null || mInstance.c_meshObj == null)
            {
                mInstance = new SixDimensionTexture();
            }
            return mInstance;
        }
    }

    SixDimensionTexture()
    {
        var spdcamera = new GameObject();
        s_sixDcamera = spdcamera.AddComponent<Camera>();
        s_sixDcamera.name = "SixDCamera";
        s_sixDcamera.transform.position = new Vector3(0f, 0f, -5f);
        s_sixDcamera.clearFlags = CameraClearFlags.SolidColor;
        s_sixDcamera.backgroundColor = new Color(0f,0f,0f,0f);
        s_sixDcamera.orthographic = true;
        // This shows y from -1 to 1. After the mesh's 30° turn, corner 0 sits at (0, 1) and corner
        // 1 at (0.866, 0.5), so a full-value chart fits the square texture.
        s_sixDcamera.orthographicSize = 1f;
        // This matches the mesh layer set below, so the camera renders only the hexagon.
        s_sixDcamera.cullingMask = 1 << 12;
        c_renderTex = new RenderTexture(128,128,0);
        s_sixDcamera.targetTexture = c_renderTex;
        
        c_meshObj = new GameObject("SixDMesh");
        c_meshObj.transform.SetParent(spdcamera.transform);
        // The camera sits at z = -5, so this puts the mesh at world z = 0, in front of the camera.
        c_meshObj.transform.localPosition = new Vector3(0f,0f,5f);
        c_meshObj.transform.localRotation = Quaternion.Euler(0f,0f,30f);
        c_meshObj.layer = 12;
        Mesh mesh = new Mesh();
        mesh.SetVertices(new List<Vector3>(mVertices));
        // Four triangles fanning out from corner 0 fill the hexagon.
        mesh.triangles = new int[]{ 0, 1, 2, 0, 2, 3, 0, 3, 4, 0, 4, 5 };
        mesh.uv = new Vector2[]
        {
            new Vector2(mVertices[0].x + 0.5f,0.5f - mVertices[0].y),
            new Vector2(mVertices[1].x + 0.5f,0.5f- mVertices[1].y),
            new Vector2(mVertices[2].x + 0.5f,0.5f- mVertices[2].y),
            new Vector2(mVertices[3].x + 0.5f,0.5f- mVertices[3].y),
            new Vector2(mVertices[4].x + 0.5f,0.5f- mVertices[4].y),
            new Vector2(mVertices[5].x + 0.5f,0.5f- mVertices[5].y)
        };
        var filter = c_meshObj.AddComponent<MeshFilter>();
        filter.mesh = mesh;
        var renderer = c_meshObj.AddComponent<MeshRenderer>();
        renderer.material = new Material(Shader.Find("Custom/Soild"));
        
    }

    /// <summary>
    /// Returns false without touching tex when data is too short. The texture must be at least
    /// 128x128, because ReadPixels copies the full render area into it.
    /// </summary>
    public static bool Create(List<float> data,Color color,ref Texture2D tex)
    {
        // Only the first six values are used, and any extra values are ignored.
        if (data.Count < 6)
        {
            GameLogger.DebugLog("SixDimensionTexture data not valid!");
            return false;
        }
        SixDimensionTexture self = instance;
        Mesh mesh = self.c_meshObj.GetComponent<MeshFilter>().mesh;
        // Scaling a copy keeps the template corners at full radius for later calls.
        var vertices = new Vector3[self.mVertices.Length];    
        self.mVertices.CopyTo(vertices,0);
        for (int i = 0; i < self.c_dimensionCount; ++i)
        {
            // Clamps the caller's list in place. For example, 1.4 becomes 1 and leaves the corner
            // at full radius, while 0 collapses that corner onto the centre.
            data[i] = Mathf.Clamp(data[i], 0f, 1f);
            vertices[i] *= data[i];
        }
        mesh.vertices = vertices;
        self.c_meshObj.GetComponent<MeshFilter>().mesh = mesh;
        self.c_meshObj.GetComponent<Renderer>().material.color = color;
        
        // This is a manual render, so the output is ready before reading. The active RenderTexture
        // is set only while ReadPixels copies it, then reset.
        self.s_sixDcamera.Render();
        RenderTexture.active = self.c_renderTex;
        tex.ReadPixels(new Rect(0, 0, self.c_renderTex.width,self.c_renderTex.height), 0, 0);
        tex.Apply();
        RenderTexture.active = null;
        return true;
    }
}
