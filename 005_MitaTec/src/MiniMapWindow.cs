/*
 * Draws a minimap with a pointer for the local player, updated at most ten times a second, and a
 * marker for each active air-drop box. World positions become map coordinates by rotating their x
 * and z by -135 degrees around (250, 250), taking the offset from that centre and scaling it by
 * 240/500. OnInitMenu must run first. It finds the map transforms and the pointSign template that
 * resetAirDrops clones, and gives each of the two fog transforms an outline CircleImage if it
 * lacks one.
 */
using UnityEngine;
using System.Collections.Generic;
using MitaTec;


public class MiniMapWindow : UIWindow
{
    private Transform pointer = null;
    private Transform fogMap = null;
    private Transform fogMapSafe = null;
    private Transform dropPoint = null;
    private FogOfWar fogx = null;
    private GameObject pointSign = null;

    /// <summary>
    /// Time gathered since the last pointer update.
    /// </summary>
    float timetemp = 0;
    

	public MiniMapWindow()
    {

    }

    public override string GetUIResourcePath()
    {
        return "MiniMapWindow";
    }

    public override void OnInitMenu()
    {
        pointer = TransUIContainer.Find("map/userPointer");
        fogMap = TransUIContainer.Find("map/mapfog");
        fogMapSafe = TransUIContainer.Find("map/mapfogSafe");
        if (fogMap.GetComponent<CircleImage>() == null)
        {
            CircleImage c = fogMap.gameObject.AddComponent<CircleImage>();
            c.fill = false;
            c.fillPercent = 1f;
            c.segements = 26;
            c.thickness = 2f;
            c.color = Color.green;
            fogMap.localPosition = new Vector3(500, 500, 0);
        }
        if (fogMapSafe.GetComponent<CircleImage>() == null)
        {
            CircleImage c = fogMapSafe.gameObject.AddComponent<CircleImage>();
            c.fill = false;
            c.fillPercent = 1f;
            c.segements = 26;
            c.thickness = 2f;
            c.color = Color.white;
            fogMapSafe.localPosition = new Vector3(500, 500, 0);
        }
        dropPoint = TransUIContainer.Find("map/dropPoint");
        pointSign = TransUIContainer.Find("model/pointSign").gameObject;
        base.OnInitMenu();
    }
	
	void Update ()
    {
        timetemp += Time.deltaTime;
        // Throttles the update so the pointer moves at most once every 0.1 s.
        if (timetemp < 0.1)
            return;
        else
            timetemp = 0;

        Vector3 mapCenterTopRightPos = new Vector3(250, 0, 250);

        UserInfo user = WorldSystem.Instance.GetPlayerSelf();
        if ( user != null)
        {
            Transform tr = user.m_Instance.transform;
            Vector3 pos = tr.position;
            // A player standing at world (250, y, 250) sits at the rotation centre, so the offset
            // below is zero and the pointer lands at (90, -90).
            Vector2 newpos = Utils.rotate_point(new Vector2(pos.x, pos.z), -135, new Vector2(mapCenterTopRightPos.x, mapCenterTopRightPos.z));

            // 240/500 gives 0.48 map units per world unit. The extra (90, -90) shift applies only
            // to the pointer.
            pointer.localPosition = new Vector3(newpos.x - mapCenterTopRightPos.x, newpos.y - mapCenterTopRightPos.z, 0) * 240f / 500f + new Vector3(90, -90, 0);
            // A yaw of 0 gives 225 degrees on the map. Each degree of yaw the player turns rotates
            // the pointer one degree the other way.
            pointer.localRotation = Quaternion.Euler(new Vector3(0, 0, 225 - tr.rotation.eulerAngles.y));
        }
    }

    public void resetAirDrops(Dictionary<int, GameObject> _boxes)
    {
        // dropPoint is only looked up in OnInitMenu, so calls made before initialisation are
        // ignored.
        if(this.IsInited)
        {
            // Old markers are destroyed, then DetachChildren unparents them so they do not stay in
            // the marker list.
            foreach (Transform child in dropPoint)
            {
                GameObject.Destroy(child.gameObject);
            }
            dropPoint.DetachChildren();

            foreach (GameObject b in _boxes.Values)
            {
                // Inactive boxes get no marker.
                if (b.activeSelf)
                {
                    addDropSignOnMap(b.transform);
                }
            }
        }
    }

    void addDropSignOnMap(Transform _trans)
    {
        Vector3 mapCenterTopRightPos = new Vector3(250, 0, 250);
        Vector3 pos = _trans.position;
        Vector2 newpos = Utils.rotate_point(new Vector2(pos.x, pos.z), -135, new Vector2(mapCenterTopRightPos.x, mapCenterTopRightPos.z));

        GameObject po = pointSign;
        // Unity's bool conversion is false for a null or destroyed template, and then no marker is
        // placed.
        if (po)
        {
            GameObject go = GameObject.Instantiate(po, new Vector3(), new Quaternion()) as GameObject;
            go.transform.SetParent(dropPoint.transform);
            // Unlike the pointer, markers get no (90, -90) shift, because they are positioned
            // relative to dropPoint.
            go.transform.localPosition = new Vector3(newpos.x - mapCenterTopRightPos.x, newpos.y - mapCenterTopRightPos.z, 0) * 240f / 500f;
            go.transform.localRotation = new Quaternion();
            go.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    protected override void OnOpened()
    {
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
