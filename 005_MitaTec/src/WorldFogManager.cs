/*
 * On Start, sets the shared usable range to 300. When fog is enabled, it spawns the
 * "effect/circle" prefab, named "circle", with a FogOfWar component that uses that range and takes
 * this object's position as its safe position.
 */
using UnityEngine;

public class WorldFogManager : MonoBehaviour {

    DataInstance m_data;
    FogOfWar m_fog;
    config.SoundConfig _conf;
    float countTime = 0;
    int fogState;
    void Start()
    {
        Singleton<DataInstance>.Instance().m_usingRange = 300f;
        if (Singleton<DataInstance>.Instance().hasfog)
        {
            GameObject cir = GameObject.Instantiate(Resources.Load<GameObject>("effect/circle"), new Vector3(), new Quaternion());
            cir.name = "circle";
            m_fog = cir.AddComponent<FogOfWar>();
            m_fog.visRange = Singleton<DataInstance>.Instance().m_usingRange;
            m_fog.safePos = this.transform.position;
        }
    }

    void Update()
    {

    }

    public void fogDataRecive(PlayerMessage.GCPushSmogInfo _data)
    {
    }

    void checkFogState(int _nextRadio)
    {
    }
}
