/*
 * Static helpers that rebind and merge skinned meshes on character skeletons. CombineSkinnedMesh
 * merges several renderers into one new renderer on a skeleton, and can pack their diffuse
 * textures into one atlas. ReplaceSkinnedMesh and AddSkinnedMesh move mesh data or renderers onto
 * another hierarchy by matching bone names. FindTransform is the breadth-first name search behind
 * those lookups.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
public class ModelOperation
{
    const int COMBINE_TEXTURE_MAX = 512;
    const string COMBINE_DIFFUSE_TEXTURE = "_MainTex";

    public static void CombineSkinnedMesh(GameObject skeleton, SkinnedMeshRenderer[] meshes, bool combine = false)
    {
        // The source renderers are hidden, not destroyed.
        foreach (SkinnedMeshRenderer smr in meshes)
        {
            smr.enabled = false;
        }

        List<Transform> bones = new List<Transform>();
        // Passing true includes inactive transforms when building the name lookup.
        bones.AddRange(skeleton.GetComponentsInChildren<Transform>(true));

        List<Material> materials = new List<Material>();
        List<CombineInstance> combineInstances = new List<CombineInstance>();
        List<Transform> usedBones = new List<Transform>();
        List<Vector2[]> saveUV = null;

        Material newSharedMaterial = null;
        Texture2D newTexture = null;
        for (int i = 0; i < meshes.Length; i++)
        {
            SkinnedMeshRenderer smr = meshes[i];

            // Renderer.materials returns instanced copies. Their order must match the submesh
            // order, because the atlas rects are later indexed per submesh.
            materials.AddRange(smr.materials);
            for (int subIndex = 0; subIndex < smr.sharedMesh.subMeshCount; subIndex++)
            {
                CombineInstance ci = new CombineInstance();
                ci.mesh = smr.sharedMesh;
                ci.subMeshIndex = subIndex;
                combineInstances.Add(ci);
            }
            // Bones are matched by name, taking the first match in the skeleton hierarchy. Bones
            // with no match are dropped, so usedBones can be shorter than the source bone lists.
            for (int boneIndex = 0; boneIndex < smr.bones.Length; boneIndex++)
            {
                for (int skeletonBoneIndex = 0; skeletonBoneIndex < bones.Count; skeletonBoneIndex++)
                {
                    if (smr.bones[boneIndex].name.Equals(bones[skeletonBoneIndex].name))
                    {
                        usedBones.Add(bones[skeletonBoneIndex]);
                        break;
                    }
                }
            }
        }
        if(combine)
        {
            newSharedMaterial = new Material(Shader.Find("Mark/L2S/NewStandard(Specular)"));
            saveUV = new List<Vector2[]>();
            List<Texture2D> diffuseTextureList = new List<Texture2D>();
            int index;
            for (index = 0; index < materials.Count; index++)
                diffuseTextureList.Add(materials[index].GetTexture(COMBINE_DIFFUSE_TEXTURE) as Texture2D);

            newTexture = new Texture2D(COMBINE_TEXTURE_MAX, COMBINE_TEXTURE_MAX, TextureFormat.RGBA32, true);

            // Returns one rect per texture in material order, in 0–1 atlas coordinates.
            Rect[] combineOffsetMapping = newTexture.PackTextures(diffuseTextureList.ToArray(), 0);

            newSharedMaterial.mainTexture = newTexture;

            Vector2[] originalUV, combineUV;

            for (int i = 0; i < combineInstances.Count; i++)
            {
                saveUV.Add(combineInstances[i].mesh.uv);
            }

            for (int i = 0; i < combineInstances.Count; i++)
            {
                CombineInstance ci = combineInstances[i];
                originalUV = saveUV[i];
                // Meshes without UVs keep their data unchanged.
                if (originalUV.Length == 0)
                    continue;
                combineUV = ci.mesh.uv;
                // Only vertices used by this submesh's triangles are remapped, with uv × rect size
                // + rect offset. For example, uv (0.5, 0.5) in rect x 0.5, y 0, w 0.5, h 0.5
                // becomes (0.75, 0.25).
                foreach (int vertex in ci.mesh.GetTriangles(ci.subMeshIndex))
                {
                    combineUV[vertex] = new Vector2(
                        originalUV[vertex].x * combineOffsetMapping[i].width + combineOffsetMapping[i].x,
                        originalUV[vertex].y * combineOffsetMapping[i].height + combineOffsetMapping[i].y
                        );
                }
                // Original UVs were saved before remapping because the source meshes are shared;
                // they are put back after combining.
                combineInstances[i].mesh.uv = combineUV;
            }
        }
       
        SkinnedMeshRenderer r = skeleton.GetComponent<SkinnedMeshRenderer>();
        if (r != null)
        {
            // DestroyImmediate removes the old renderer now, so AddComponent can add a new one in
            // the same frame.
            Object.DestroyImmediate(r);
        }
        var smrr = skeleton.AddComponent<SkinnedMeshRenderer>();
        smrr.sharedMesh = new Mesh();
        // Submeshes are merged into one only when combining, to match the single atlas material.
        // useMatrices false keeps the vertices in mesh space.
        smrr.sharedMesh.CombineMeshes(combineInstances.ToArray(), combine, false);

        smrr.bones = usedBones.ToArray();
        if(combine)
        {
            smrr.material = newSharedMaterial;
            for (int i = 0; i < combineInstances.Count; i++)
            {
                // The source meshes are shared assets, so the saved UVs are written back once the
                // combined mesh holds the remapped copy.
                combineInstances[i].mesh.uv = saveUV[i];
            }

        }
        else
        {
            // Without combining, each submesh keeps its own material in the same order.
            smrr.materials = materials.ToArray();
        }
    }

    /// <summary>
    /// 皮肤替换，骨骼参考 destination么有骨骼信息则归属于同一骨骼数据
    /// 比如fbx指示定制的国王冠
    /// </summary>
    /// <param name="beReplaced">被替换的装备</param>
    /// <param name="destination">替换装备的源</param>
    public static void ReplaceSkinnedMesh(GameObject beReplaced, GameObject destination)
    {
        if (beReplaced != null && destination != null)
        {
            List<Transform> tList = new List<Transform>();
            foreach (var t in destination.GetComponent<SkinnedMeshRenderer>().bones)
            {
                //适应美术给的骨骼和hero骨骼不一致问题，强行修改
                foreach (var b in beReplaced.transform.parent.GetComponentsInChildren<Transform>())
                {
                    if (t != null && b.name == t.name)
                    {
                        tList.Add(b);
                    }
                }
            }
            beReplaced.GetComponent<SkinnedMeshRenderer>().bones = tList.ToArray();
            beReplaced.GetComponent<SkinnedMeshRenderer>().sharedMesh = destination.GetComponent<SkinnedMeshRenderer>().sharedMesh;
            beReplaced.GetComponent<SkinnedMeshRenderer>().sharedMaterial = destination.GetComponent<SkinnedMeshRenderer>().sharedMaterial;
            resetShader(beReplaced.GetComponent<SkinnedMeshRenderer>().sharedMaterial);
        }
    }

    /// <summary>
    /// Each bone and the root bone are looked up in destination by name, and missing bones are
    /// dropped. The renderer object then moves under destination, keeping its local pose. obj is
    /// destroyed unless it is the renderer object itself, so a wrapper around a child renderer is
    /// discarded.
    /// </summary>
    public static void AddSkinnedMesh(GameObject obj, GameObject destination)
    {
        SkinnedMeshRenderer smr = obj.GetComponentInChildren<SkinnedMeshRenderer>();
        if (smr != null)
        {
            List<Transform> tList = new List<Transform>();
            foreach (var t in smr.bones)
            {
                Transform t1 = FindTransform(destination.transform, t.name);
                if (t1 != null)
                {
                    tList.Add(t1);
                }
            }
            smr.bones = tList.ToArray();
            smr.rootBone = FindTransform(destination.transform, smr.rootBone.name);
            resetShader(smr.sharedMaterial);
            Vector3 localPosition = smr.transform.localPosition;
            Quaternion localRotation = smr.transform.localRotation;
            smr.transform.SetParent(destination.transform);
            smr.transform.localPosition = localPosition;
            smr.transform.localRotation = localRotation;
        }
        if (smr == null || smr.gameObject != obj)
            Object.Destroy(obj);
    }

    /// <summary>
    /// Breadth-first search by name. The root itself is never matched, the shallowest match is
    /// returned first, and null is returned when nothing matches.
    /// </summary>
    public static Transform FindTransform(Transform trans, string name)
    {
        Transform ft = null;
        var tq = new Queue<Transform>();
        tq.Enqueue(trans);
        while (ft == null && tq.Count > 0)
        {
            var cur = tq.Dequeue();
            for (int i = 0; i < cur.childCount; ++i)
            {
                var t = cur.GetChild(i);
                tq.Enqueue(t);
                if (t.name == name)
                {
                    ft = t;
                    break;
                }
            }
        }
        return ft;
    }

    public static void resetShader(Material _material)
    {
    }
}
