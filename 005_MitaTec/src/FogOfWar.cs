/*
 * Keeps a fog object centered on safePos and scaled to visRange, checking for changes in
 * LateUpdate. It also has helpers that clear a circle of radius visRange. One version makes pixels
 * of a texture transparent. The other sets vertex colours of a mesh through a 65×65 index table,
 * mapping world units by 64/500.
 */
using UnityEngine;
using System.Collections.Generic;


public class FogOfWar : MonoBehaviour
{
    public Transform startTransform;
    public Vector3 safePos;
    [SerializeField]
    Color color = Color.white;
    [SerializeField]
    int resolution = 64;
    public float visRange = 150;
    private float tmpRange;
    private Vector3 tmpPos = new Vector3();
    private Texture2D tex;
    private Color[] clearArray;
    private float timetemp;
    private Mesh mesh;
    int[][] _ids = new int[65][];
    void Awake()
    {
        mesh = GetComponent<MeshFilter>().mesh;
       
      
    }
	void Start () {
        tmpRange = visRange;
        tmpPos = safePos;
    }
    /// <summary>
    /// Clamps the bounding square of the circle to the texture. It then makes every pixel whose
    /// distance from the center is at most radius transparent.
    /// </summary>
    void CutoutCircle(int x, int y, int radius)
    {
        int minx = Mathf.Clamp(x - radius, 0, tex.width);
        int miny = Mathf.Clamp(y - radius, 0, tex.height);
        int maxx = Mathf.Clamp(x + radius, 0, tex.width);
        int maxy = Mathf.Clamp(y + radius, 0, tex.height);
        
        Color c = new Color(0, 0, 0, 0);

        Vector2 pos = new Vector2(x, y);
        for (int j = miny; j < maxy; j++)
        {
            for (int i = minx; i < maxx; i++)
            {
                if (Vector2.Distance(new Vector2(i, j), pos) <= radius)
                {
                    tex.SetPixel(i, j, c);
                }
            }
        }
    }
    /// <summary>
    /// World units are scaled by texture width over renderer width. The offset is subtracted from
    /// the texture center, so both axes are mirrored. For example, width 64 over bounds 500 gives
    /// 0.128, so visRange 150 becomes a radius of 19 pixels.
    /// </summary>
    void HandleEntity(Transform entity)
    {
        Vector3 dif = entity.position - transform.position;
        Vector3 size = GetComponent<Renderer>().bounds.size;
        float worldtotexscale = tex.width / size.x;
        
        Vector2 texHalfsize = new Vector2(tex.width , tex.height)/2 ;
        Vector2 pos = texHalfsize;
        pos -= new Vector2(dif.x, dif.z) * worldtotexscale;
        CutoutCircle(Mathf.RoundToInt(pos.x), Mathf.RoundToInt(pos.y), Mathf.RoundToInt(visRange * worldtotexscale));

    }
    void HandleEntity(Vector3 entity)
    {
        Vector3 dif = entity - transform.position;
        Vector3 size = GetComponent<Renderer>().bounds.size;
        float worldtotexscale = tex.width / size.x;
        
        Vector2 texHalfsize = new Vector2(tex.width, tex.height) / 2;
        Vector2 pos = texHalfsize;
        pos -= new Vector2(dif.x, dif.z) * worldtotexscale;
        CutoutCircle(Mathf.RoundToInt(pos.x), Mathf.RoundToInt(pos.y), Mathf.RoundToInt(visRange * worldtotexscale));

    }
    /// <summary>
    /// Like CutoutCircle, but it collects entries of _ids for grid cells inside the circle instead
    /// of changing pixels.
    /// </summary>
    List<int> Cutoux(int x, int y, int radius)
    {
        List<int> wtlist = new List<int>();
        int minx = Mathf.Clamp(x - radius, 0, 65);
        int miny = Mathf.Clamp(y - radius, 0, 65);
        int maxx = Mathf.Clamp(x + radius, 0, 65);
        int maxy = Mathf.Clamp(y + radius, 0, 65);

        Vector2 pos = new Vector2(x, y);
        for (int j = miny; j < maxy; j++)
        {
            for (int i = minx; i < maxx; i++)
            {
                if (Vector2.Distance(new Vector2(i, j), pos) <= radius)
                {
                    wtlist.Add(_ids[i][j]);
                }
            }
        }
        return wtlist;
    }
    void HandleMeshEntity(Vector3 _mid)
    {
        List<Color> colors = new List<Color>(clearArray);
        // Maps world units to grid cells by 64/500. For example, safePos.x 250 gives cell 32, and
        // visRange 150 gives 19.2, truncated to 19.
        List<int> wt = Cutoux((int)(safePos.x * 64 / 500), (int)(safePos.z * 64 / 500), (int)(visRange * 64 / 500));
        for (int i = 0; i < wt.Count;i++ )
        {
            colors[wt[i]] = new Color(1, 1, 1, 0);
        }
       


        mesh.SetColors(colors);
    }

    void handleScale()
    {
        transform.position = safePos;
        // The scale is 0.04 times visRange; for example, 150 gives 6.
        transform.localScale = new Vector3(1,1,1) * visRange * 0.04f;
    }
	
    void LateUpdate()
    {
       
            timetemp = 0;
            // The range is compared after truncation to int, so a change from 150.2 to 150.8 does
            // not trigger a rescale.
            if ((int)visRange != (int)tmpRange || !tmpPos.Equals(safePos))
            {
                handleScale();
                tmpRange = visRange;
                tmpPos = safePos;
            }

    }
}
