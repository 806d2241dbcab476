/*
 * Moves this object from its starting point toward endPos at speed units per second and stops once
 * the travelled distance passes the gap. Every liveTime seconds it jumps back to the start and
 * repeats.
 */
using UnityEngine;

public class bullettest : MonoBehaviour {

    public Vector3 startPos;
    public Vector3 endPos;
    public float speed;
    public float liveTime = 1.0f;

    private float timex;
    private float needistance;
    private float plusDis;
    private Vector3 direction;
     
	// Use this for initialization
	void Start () {
        timex = 0;
        
        // Any startPos set in the inspector is replaced by the current position.
        startPos = this.transform.position;

        needistance = (endPos - startPos).magnitude;
        direction = (endPos - startPos).normalized;
	}
	
	// Update is called once per frame
    void Update()
    {
        timex += Time.deltaTime;

        float nextdis = speed * Time.deltaTime;

        plusDis += nextdis; 

        if (timex > liveTime)
        {
            timex = 0;
            plusDis = 0;
            this.transform.position = startPos;
            GameLogger.DebugLog("reStart ");
        }
        else
        {
            // plusDis grows before this check, so with a gap of 5, speed 10 and 0.1-second frames,
            // the object makes five 1-unit steps and halts on the sixth frame.
            if (needistance >= plusDis)
            {
                this.transform.position = transform.position + direction * nextdis;
            }
        }

        
        
    }
}
