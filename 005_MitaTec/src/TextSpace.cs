/*
 * Widens UI text by shifting each six-vertex glyph quad right by _textSpacing times its quad
 * position, leaving the first glyph in place.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class TextSpace : BaseMeshEffect
{
    public float _textSpacing = 1.0f;

    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive() || vh.currentVertCount == 0)
        {
            return;
        }
        List<UIVertex> vertexs = new List<UIVertex>();
        vh.GetUIVertexStream(vertexs);
        int count = vh.currentIndexCount;
        for (int i = 6; i < count; ++i)
        {
            UIVertex vertex = vertexs[i];
			vertex.position = vertex.position + new Vector3( _textSpacing * (i / 6), 0, 0);
            vertexs[i] = vertex;
            // Stream slots 0–2 and 4 hold the quad's four distinct corners; e.g. i=10 writes
            // vertex 7.
            if (i % 6 <= 2) vh.SetUIVertex(vertex, i / 6 * 4 + i % 6);
            if (i % 6 == 4) vh.SetUIVertex(vertex, i / 6 * 4 + i % 6 - 1);
		}
    }
}
