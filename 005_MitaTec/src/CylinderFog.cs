/*
 * Drives a shrinking, drifting cylindrical gas zone from a server message and switches the local
 * player's gas screen effect on and off. Update does nothing until Init has read positions, speeds
 * and the delay from the message, sized the cylinder and looked up the gas rate settings. Each
 * frame, Update shrinks the radius, moves the center toward randomSmogPos and reports the zone to
 * the minimap. Once the gas start time has passed, it also compares the player's distance with the
 * radius. The object destroys itself once the radius reaches zero.
 */
using UnityEngine;
using config;
using PlayerMessage;

public class CylinderFog : MonoBehaviour
{
    /// <summary>
    /// Point that the zone's center drifts toward at safePosSpeed units per second.
    /// </summary>
    private Vector3 randomSmogPos;
    private Vector3 centerPos;
    private float safePosSpeed;
    private float rSpeed;
    /// <summary>
    /// Current radius; the x and z scale are kept at twice this value.
    /// </summary>
    private float safeR;

    private bool _isInited = false;
    private bool _isPlaying = false;
    private float _rate;
    private float _maxrate;
    /// <summary>
    /// Server time at which the gas effects begin; stays -1 until Init runs.
    /// </summary>
    private float _gasStartTime = -1;

    public void Init(FloorInfo info, GCPushCircleSmogInfo msg)
    {
        randomSmogPos = Utils.ProtoVector3(msg.randomSmogPos);
        centerPos = Utils.ProtoVector3(msg.centerPos);

        safePosSpeed = msg.safePosSpeed;
        rSpeed = msg.rSpeed;
        // The starting radius is the distance of centerPos from the world origin.
        safeR = Vector3.Distance(centerPos, Vector3.zero);

        {
            transform.position = centerPos;
            transform.localScale = new Vector3(safeR * 2, transform.localScale.y, safeR * 2);

            // restTime is multiplied by 1000 to match serverTime's unit; Update divides the
            // difference by 1000 again.
            _gasStartTime = Singleton<DataInstance>.Instance().serverTime + msg.restTime * 1000;

            // 找到当前毒气档位，给出光柱间隔
            var conf = FloorManager.Instance.GetCurGasInfo();
            // _rate splits the elapsed time into level steps; once the step reaches _maxrate, the
            // top level is used.
            _rate = conf.rate;
            _maxrate = conf.maxrate;

            _isInited = true;
        }
    }

    void Update()
    {
        if (_isInited == false)
            return;

        // Destruction happens on the frame after the radius has been clamped to zero.
        if (safeR <= 0)
        {
            Destroy(gameObject);
            return;
        }

        // Example: an rSpeed of 2 over a 0.5 s frame shrinks a radius of 10 to 9.
        safeR -= rSpeed * Time.deltaTime;
        safeR = safeR < 0 ? 0 : safeR;
        transform.localScale = new Vector3(safeR * 2, transform.localScale.y, safeR * 2);

        // MoveTowards stops exactly at randomSmogPos without overshooting.
        transform.position = Vector3.MoveTowards(transform.position, randomSmogPos, safePosSpeed * Time.deltaTime);

        UIController.Instance.NewMiniMapWindow.SetLastGasMapInfo(transform.position, safeR * 2);

        //中毒时效果
        int intervalTime = (int)(Singleton<DataInstance>.Instance().serverTime - _gasStartTime) / 1000;
        // Before the gas start time, only the zone's movement and minimap update run.
        if (intervalTime < 0)
            return;

        // 是安全区就不处理
        if (MitaTec.WorldSystem.Instance.SelfPlayer == null
            || MitaTec.WorldSystem.Instance.SelfPlayer.m_Instance == null)
            return;

        Vector3 pos = MitaTec.WorldSystem.Instance.SelfPlayer.m_Instance.transform.position;
        // Distance is measured in 3D, so a height difference counts as well.
        if (Vector3.Distance(pos, transform.position) > safeR)
        {
            // The effect starts once, on leaving the zone; its level is fixed at that moment and
            // is not raised while the player stays outside.
            if (_isPlaying == false && FloorManager.Instance.PlayGasCameraEffect != null)
            {
                GasState gas_state = GasState.bio_fog_new_veryhigh;
                float tempF = intervalTime / _rate;

                if (tempF < _maxrate)
                    gas_state = (GasState)((int)tempF);

                _isPlaying = true;
                FloorManager.Instance.PlayGasCameraEffect(_isPlaying, gas_state.ToString());
            }
        }
        else
        {
            // Coming back inside stops the effect, passing an empty name.
            if (_isPlaying)
            {
                _isPlaying = false;
                FloorManager.Instance.PlayGasCameraEffect(_isPlaying,"");
            }
        }
    }
}
