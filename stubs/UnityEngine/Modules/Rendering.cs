// Stand-in of the Unity engine (not Unity): renderers, meshes, materials, shaders, lights, particles
// and render settings hold their values; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        Shader() { }

        // The stand-in has no shader files: a shader is known by its name alone.
        public static Shader Find(string name)
        {
            // Any non-null name yields a shader, made on first request and reused afterwards;
            // Unity's Shader.Find returns null for a name it cannot find.
            if (name == null) return null;
            if (!s_shaders.TryGetValue(name, out Shader s)) s_shaders[name] = s = new Shader { name = name };
            return s;
        }
    }

    // A material's properties are what was set on it, plus the main colour and texture every material starts with.
    public class Material : Object
    {
        readonly Dictionary<string, Color> m_colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> m_floats = new Dictionary<string, float>();
        readonly Dictionary<string, Texture> m_textures = new Dictionary<string, Texture>();

        Material() : this((Shader)null) { }
        public Material(Shader shader)
        {
            this.shader = shader;
            m_colors["_Color"] = Color.white;
            m_textures["_MainTex"] = null;
        }

        // The renderer's own copy of a shared material.
        internal Material Copy()
        {
            var m = new Material(shader) { name = name + " (Instance)" };
            foreach (var p in m_colors) m.m_colors[p.Key] = p.Value;
            foreach (var p in m_floats) m.m_floats[p.Key] = p.Value;
            foreach (var p in m_textures) m.m_textures[p.Key] = p.Value;
            return m;
        }

        public Shader shader { get; set; }
        public Color color { get { m_colors.TryGetValue("_Color", out Color c); return c; } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { m_textures["_MainTex"] = value; } }

        public bool HasProperty(string name)
        {
            return name != null && (m_colors.ContainsKey(name) || m_floats.ContainsKey(name) || m_textures.ContainsKey(name));
        }
        public Texture GetTexture(string name) { m_textures.TryGetValue(name, out Texture t); return t; }
        public void SetColor(string name, Color value) { m_colors[name] = value; }
        public void SetFloat(string name, float value) { m_floats[name] = value; }
    }

    public sealed class Mesh : Object
    {
        internal Vector3[] m_vertices = new Vector3[0];
        Vector2[] m_uv = new Vector2[0];
        Color[] m_colors = new Color[0];
        int[][] m_subMeshes = { new int[0] };

        static T[] Copy<T>(T[] a) { return a == null ? new T[0] : (T[])a.Clone(); }

        public Vector3[] vertices { get { return Copy(m_vertices); } set { m_vertices = Copy(value); } }
        public Vector2[] uv { get { return Copy(m_uv); } set { m_uv = Copy(value); } }
        // All sub-meshes' triangles; setting them makes one sub-mesh.
        public int[] triangles { get { return m_subMeshes.SelectMany(s => s).ToArray(); } set { m_subMeshes = new[] { Copy(value) }; } }
        public int subMeshCount { get { return m_subMeshes.Length; } }
        public int[] GetTriangles(int submesh) { return Copy(m_subMeshes[submesh]); }
        public void SetVertices(List<Vector3> inVertices) { m_vertices = inVertices.ToArray(); }
        public void SetColors(List<Color> inColors) { m_colors = inColors.ToArray(); }

        // Appends each instance's vertices and the triangles of its sub-mesh, as one sub-mesh or one
        // each. The instances' transforms are not applied (the stand-in's CombineInstance has none).
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var vertices = new List<Vector3>();
            var uvs = new List<Vector2>();
            var colors = new List<Color>();
            var subMeshes = new List<int[]>();
            bool allColors = true;
            foreach (CombineInstance ci in combine)
            {
                Mesh m = ci.mesh;
                if (m == null) continue;
                int offset = vertices.Count;
                vertices.AddRange(m.m_vertices);
                uvs.AddRange(m.m_uv.Length == m.m_vertices.Length ? m.m_uv : new Vector2[m.m_vertices.Length]);
                if (m.m_colors.Length == m.m_vertices.Length) colors.AddRange(m.m_colors); else allColors = false;
                int[] tris = ci.subMeshIndex >= 0 && ci.subMeshIndex < m.m_subMeshes.Length ? m.m_subMeshes[ci.subMeshIndex] : new int[0];
                subMeshes.Add(tris.Select(i => i + offset).ToArray());
            }
            m_vertices = vertices.ToArray();
            m_uv = uvs.ToArray();
            m_colors = allColors ? colors.ToArray() : new Color[0];
            m_subMeshes = mergeSubMeshes || subMeshes.Count == 0 ? new[] { subMeshes.SelectMany(s => s).ToArray() } : subMeshes.ToArray();
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
    }

    public sealed class MeshFilter : Component
    {
        /// <summary>
        /// Reading mesh hands back this stored mesh itself; Unity instead copies a shared mesh into
        /// the filter's own instance on first read.
        /// </summary>
        Mesh m_mesh;
        // A filter without a mesh gets a new empty one when asked, as in Unity.
        public Mesh mesh { get { return m_mesh ?? (m_mesh = new Mesh()); } set { m_mesh = value; } }
        internal Mesh sharedMesh { get { return m_mesh; } }
    }

    public class Renderer : Component
    {
        // Arrays are replaced, never changed in place, so a clone of the object may share them.
        Material[] m_materials = new Material[0];
        bool m_instanced;

        public bool enabled { get; set; } = true;

        public Material[] sharedMaterials
        {
            get { return (Material[])m_materials.Clone(); }
            set { m_materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }
        public Material sharedMaterial
        {
            get { return m_materials.Length > 0 ? m_materials[0] : null; }
            set
            {
                Material[] a = m_materials.Length > 0 ? (Material[])m_materials.Clone() : new Material[1];
                a[0] = value;
                m_materials = a;
            }
        }
        // Reading these gives the renderer its own copies of its shared materials, once.
        public Material[] materials
        {
            get { OwnMaterials(); return sharedMaterials; }
            set { sharedMaterials = value; m_instanced = true; }
        }
        public Material material
        {
            get { OwnMaterials(); return sharedMaterial; }
            set { sharedMaterial = value; m_instanced = true; }
        }
        void OwnMaterials()
        {
            if (m_instanced) return;
            m_materials = m_materials.Select(m => m != null ? m.Copy() : null).ToArray();
            m_instanced = true;
        }

        internal virtual Mesh boundsMesh { get { return null; } }

        // The world-space box around the mesh's vertices; a point at the object without a mesh.
        public Bounds bounds
        {
            get
            {
                Mesh mesh = boundsMesh;
                if (mesh == null || mesh.m_vertices.Length == 0) return new Bounds(transform.position, Vector3.zero);
                Vector3 lo = mesh.m_vertices[0], hi = lo;
                foreach (Vector3 v in mesh.m_vertices)
                {
                    lo = new Vector3(Math.Min(lo.x, v.x), Math.Min(lo.y, v.y), Math.Min(lo.z, v.z));
                    hi = new Vector3(Math.Max(hi.x, v.x), Math.Max(hi.y, v.y), Math.Max(hi.z, v.z));
                }
                Vector3 wlo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), whi = -wlo;
                for (int i = 0; i < 8; i++)
                {
                    Vector3 w = transform.TransformPoint(new Vector3((i & 1) == 0 ? lo.x : hi.x, (i & 2) == 0 ? lo.y : hi.y, (i & 4) == 0 ? lo.z : hi.z));
                    wlo = new Vector3(Math.Min(wlo.x, w.x), Math.Min(wlo.y, w.y), Math.Min(wlo.z, w.z));
                    whi = new Vector3(Math.Max(whi.x, w.x), Math.Max(whi.y, w.y), Math.Max(whi.z, w.z));
                }
                return new Bounds((wlo + whi) * 0.5f, whi - wlo);
            }
        }
    }

    public sealed class MeshRenderer : Renderer
    {
        internal override Mesh boundsMesh { get { return GetComponent<MeshFilter>()?.sharedMesh; } }
    }

    public sealed class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public Mesh sharedMesh { get; set; }
        internal override Mesh boundsMesh { get { return sharedMesh; } }
    }

    public sealed class SpriteRenderer : Renderer { }

    public sealed class LineRenderer : Renderer
    {
        internal Vector3[] m_positions = { Vector3.zero, Vector3.forward };
        internal Color m_startColor = Color.white;
        internal Color m_endColor = Color.white;

        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public void SetColors(Color start, Color end)
        {
            m_startColor = start;
            m_endColor = end;
        }
        public void SetVertexCount(int count)
        {
            Vector3[] a = m_positions;
            Array.Resize(ref a, Math.Max(0, count));
            m_positions = a;
        }
        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= m_positions.Length)
            {
                Debug.LogError("LineRenderer.SetPosition index out of bounds!");
                return;
            }
            Vector3[] a = (Vector3[])m_positions.Clone();
            a[index] = position;
            m_positions = a;
        }
    }

    public sealed class Light : Behaviour { }

    public sealed class Canvas : Behaviour { }

    // The UI graphic's alpha; nothing is drawn.
    public sealed class CanvasRenderer : Component
    {
        float m_alpha = 1f;
        public void SetAlpha(float alpha) { m_alpha = alpha; }
        public float GetAlpha() { return m_alpha; }
    }

    public struct UIVertex
    {
        public Vector3 position;
    }

    public sealed class ParticleSystem : Component
    {
        internal bool m_playing;
        public float duration { get; internal set; } = 5f;
        public float emissionRate { get; set; } = 10f;
        public bool enableEmission { get; set; } = true;
        public bool loop { get; set; } = true;
        public float startDelay { get; set; }
        public float startLifetime { get; set; } = 5f;
        /// <summary>
        /// Play and Stop only set a flag and nothing is emitted; Unity's versions also act on child
        /// particle systems by default.
        /// </summary>
        public void Play() { m_playing = true; }
        public void Stop() { m_playing = false; }
    }

    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Material skybox { get; set; }
    }

    public static class QualitySettings
    {
        internal static int s_level;
        /// <summary>
        /// Only the index is stored; Unity also applies that level's quality settings.
        /// </summary>
        public static void SetQualityLevel(int index) { s_level = index; }
    }
}
