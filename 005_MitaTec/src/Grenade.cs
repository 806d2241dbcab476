/*
 * Grenade that previews a throw arc, flies along it, and explodes. While aiming (drawSimPath set,
 * not triggered, not flying), FixedUpdate aims FireDir up from the camera rig's forward direction,
 * and drawPath rebuilds flyPathPoses with SimulatePath and draws it with the line renderer.
 * Setting isTriggered from outside starts the flight: the grenade is detached, the line is hidden
 * and the tail shown, and the last path point becomes endPos. flyPath then steps along the points
 * each fixed frame until the path runs out or triggerTime passes. onExploded spawns the configured
 * particle effects and schedules the object's destruction.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class Grenade : MonoBehaviour
{
    /// <summary>
    /// 一、扔手雷流程分类
    /// 1.按下：FireDir更新，flyTail隐藏，lineRenderer显示（平射）。
    /// 2.抬起：FireDir锁定，onThrow 一次
    ///     2.1 立即爆炸：
    ///         onThrow显示lineRenderer，计算落地点,flyTail显示，手雷飞行时执行flyPath，运动结束onExploded。
    ///      2.2 延迟爆炸：
    ///        onThrow显示lineRenderer，计算落地点，flyTail显示，手雷飞行时执行flyPath，运动结束onExploded。
    /// 则可以分成4个功能块，several线条功能，three飞行功能,two构建点功能（drawPath+SimulatePath），one爆炸功能（onExploded）。 
    /// 
    /// 二、cfg
    /// -- id
    /// -- boomLastTime:引爆后玩家受影响时效（！=特效施放持续时间）
    /// -- triggerTime:
    ///        boomLastTime>0,引爆时间
    ///        boomLastTime<=0,检测碰撞
    /// -- 施放时的特效
    /// -- 爆炸时的特效
    /// 
    /// 三、扔手雷本质：draw parabola,fly along with parabola then trigger boom
    /// 
    /// </summary>

    private LineRenderer lineRenderer;
    /// <summary>
    /// Trail effect child. It is shown only once the grenade is flying.
    /// </summary>
    private GameObject flyTail;
    public bool drawSimPath;
    public bool isTriggered=false;

    [HideInInspector]
    public bool isFlying;
    [HideInInspector]
    public bool isExploded;

    public Transform target;
    public Transform CameraRig;

    ///施放方向
    public Vector3 FireDir { get; set; }
    /// <summary>
    /// Static field read once when the class is initialised, so later changes to Physics.gravity
    /// are not seen.
    /// </summary>
    static Vector3 graVector3 = Physics.gravity;
    /// <summary>
    /// A path point and the velocity there. flyPath multiplies _vec by elapsed seconds to move
    /// along the segment that starts at this point.
    /// </summary>
    public class PathPos
    {
        public Vector3 _pos;
        public Vector3 _vec;
        public PathPos(Vector3 pos,Vector3 vec)
        {
            _pos = pos;
            _vec = vec;
        }
    }
    /// <summary>
    /// 飞行路线的完整集
    /// </summary>
    public List<PathPos> flyPathPoses;
    /// <summary>
    /// 飞行路线落地点
    /// </summary>
    private PathPos endPos;

    int lineRend_maxSegmentCount = 25;
    //@data
    float FireStrength = 700;
    /// <summary>
    /// Length of each simulated step. It is used both as the raycast distance and to scale gravity
    /// per step.
    /// </summary>
    float lineRend_segmentScale = 0.8f;
    Color lineRend_nextColor = Color.green;
    public Vector3 dirFix = new Vector3(0.43f,0.66f,-0.7f);

    public float ds = 0.2f;
    #region temp data

    //手雷飞行时钟
    float tickTime,flyTime;


    #endregion
    public config.ThrowingItemConfig _cfg { get; set; }
    void Awake()
    {
        var rigidbody = gameObject.CheckOrAddComponent<Rigidbody>();
        // Kinematic, so physics never moves the grenade. Its position is set only by flyPath.
        rigidbody.isKinematic = true;    
        flyTail = (GameObject)Instantiate(BattleSceneMananger.Instance.PreIns.grenadeFlyTail, transform);
        flyTail.transform.localPosition = Vector3.zero;
        flyTail.SetActive(false);
        lineRenderer = gameObject.CheckOrAddComponent<LineRenderer>();
        lineRenderer.material = BattleSceneMananger.Instance.PreIns.grendLineMat;
        lineRenderer.startWidth = 0.15f;
        lineRenderer.endWidth = 0.15f;
    }

    void FixedUpdate()
    {
        if (!isTriggered&&!isFlying&&drawSimPath)
        {
            // A -25 degree turn about the rig's right axis tilts the camera's forward direction
            // upward.
            FireDir = Quaternion.AngleAxis(-25f, CameraRig.right) * CameraRig.forward;
            drawPath();
        }
        if (isTriggered)
        {
            drawSimPath = false;
            isTriggered = false;
            isFlying = true;
            lineRenderer.enabled = false;
            // Detaches from the holder so the flight happens in world space.
            this.transform.parent = null;
            flyTail.SetActive(true);
            if (flyPathPoses != null && flyPathPoses.Count > 0)
            {
                endPos = flyPathPoses[flyPathPoses.Count - 1];
                // endPos refers to the same object as the last list entry, so this also lowers
                // that path point to y 0.2.
                endPos._pos.y = 0.2f;
            }
            else
            {
                // With no path, endPos sits at the origin and flyPath explodes on its first step
                // through hasNoFlyPath.
                endPos = new PathPos(Vector3.zero, Vector3.zero);
            }
        }
        if (isFlying)
        {
            flyPath();
        }
    }
    void drawPath()
    {
        if (!drawSimPath)
            return;
        if (!lineRenderer)
        {
            return;
        }
        int maxReflectTime = 1;
        if (_cfg != null)
        {
            // A positive boomLastTime allows no bounce (the path stops at the first hit).
            // Otherwise one bounce is allowed and the path stops at the second hit.
            maxReflectTime = _cfg.boomLastTime > 0 ? 0 : 1;
        }
        SimulatePath(transform.position, FireDir, FireStrength, lineRend_maxSegmentCount, maxReflectTime, lineRend_segmentScale, out flyPathPoses);
        Color startCol = lineRend_nextColor;
        Color endCol = lineRend_nextColor;
        // The line fades from opaque at the grenade to transparent at the landing point.
        startCol.a = 1; endCol.a = 0;
        lineRenderer.SetColors(startCol, endCol);
        lineRenderer.SetVertexCount(flyPathPoses.Count);
        for (int i = 0; i < flyPathPoses.Count; i++)
        {
            lineRenderer.SetPosition(i, flyPathPoses[i]._pos);
        }
    }
    void flyPath()
    {
        flyTime += Time.fixedDeltaTime;
        // Runs first, so a path shorter than two points explodes the grenade before the indexing
        // below.
        triggeredUpdate();
        if (!isFlying)
        {
            return;
        }
        // && binds tighter than ||. The grenade explodes when a positive triggerTime has passed,
        // or when fewer than two points remain. For example, with triggerTime 1500 and a 0.02 s
        // step, it explodes on the 75th step.
        if (_cfg.triggerTime>0&&flyTime * 1000 >= _cfg.triggerTime 
            || hasNoFlyPath())
        {
            isFlying = false;
            onExploded();
            return;
        }

        tickTime += Time.fixedDeltaTime;
        // toDis is the distance covered in this segment so far. For example, with |_vec| 10 and a
        // segment of 0.8, after 0.06 s toDis is 0.6 and the grenade sits 75% along the segment.
        float toDis = Vector3.Distance(tickTime * flyPathPoses[0]._vec, Vector3.zero);
        float lineDis = Vector3.Distance(flyPathPoses[0]._pos, flyPathPoses[1]._pos);

        Vector3 madeVec = flyPathPoses[0]._pos;
        if (toDis >= lineDis)
        {
            // The reached point is dropped and the grenade snaps to the next one. If only one
            // point is left, the next step explodes it.
            flyPathPoses.RemoveAt(0);
            madeVec = flyPathPoses[0]._pos;
            tickTime = 0;
        }
        else
        {
            madeVec = Vector3.Lerp(flyPathPoses[0]._pos, flyPathPoses[1]._pos, toDis / lineDis);
        }
        this.transform.position = madeVec;
    }

    void triggeredUpdate()
    {
        // Explodes once the path has fewer than two points; a grenade stopped by triggerTime first
        // is exploded by flyPath instead.
        if (isExploded)
            return;
        if (hasNoFlyPath())
        {
            onExploded();
            // flyTime is cleared once the path-end explosion happens.
            flyTime = 0;
        }   
    }
    bool hasNoFlyPath()
    {
        return flyPathPoses == null||flyPathPoses.Count<2;
    }
    /// <summary>
    /// Shared by all grenades and keyed by resource path. A failed load stores null, so that path
    /// is never loaded again.
    /// </summary>
    private static Dictionary<string, GameObject> bomeffect = new Dictionary<string, GameObject>();
    

    void onExploded()
    {
        if (isExploded)
            return;
        isExploded = true;
        if (_cfg == null)
            return;
        // boomLastTime is in milliseconds. The wait before destruction is the larger of this and
        // the explosion particle's time.
        float maxTime = _cfg.boomLastTime / 1000f;
        ///施放时特效完全不新增特效容器，特效需要小持续时间或者粒子效果
        if(_cfg.expParticle!=string.Empty)
        {
            GameObject prefeb = null;
            if(!bomeffect.TryGetValue(_cfg.expParticle,out prefeb))
            {
                prefeb=Resources.Load(_cfg.expParticle) as GameObject;
                bomeffect.Add(_cfg.expParticle,prefeb);
            }
            if(bomeffect.ContainsKey(_cfg.expParticle))
            {
                prefeb = bomeffect[_cfg.expParticle];
            }
            if(prefeb!=null)
            {
                GameObject expload = (GameObject)MonoBehaviour.Instantiate(prefeb);
                expload.transform.parent = gameObject.transform;
                expload.transform.localPosition = new Vector3(0,0.2f,0);
                expload.transform.localScale = Vector3.one;
                ParticleSystem particle = expload.GetComponent<ParticleSystem>();
                if (particle!=null)
                {
                    particle.Play();
                    // A looping particle returns -1, which never raises maxTime.
                    var partTime = getPartTime(particle);
                    if (partTime > maxTime)
                    {
                        maxTime = partTime;
                    }
                }
            }
        }
       
        if(_cfg.effectParticle!=string.Empty)
        {
            GameObject prefeb = null;
            if(!bomeffect.TryGetValue(_cfg.effectParticle,out prefeb))
            {
                prefeb=Resources.Load(_cfg.effectParticle) as GameObject;
                bomeffect.Add(_cfg.effectParticle,prefeb);
            }
            if(prefeb!=null)
            {
                GameObject boomEffect = (GameObject)MonoBehaviour.Instantiate(prefeb);
                boomEffect.transform.parent = gameObject.transform;
                // The lasting effect is placed at the landing point in world space, while the
                // explosion uses a local offset on the grenade.
                boomEffect.transform.position = endPos._pos;
                boomEffect.transform.localScale = Vector3.one;
                boomEffect.GetComponent<ParticleSystem>().Play();
            }

            // The bottle models are hidden only when an effectParticle is configured.
            Transform tcontainer = gameObject.transform.Find("firebottle");
            if (tcontainer != null)
            {
                tcontainer.gameObject.SetActive(false);
            }
			Transform tcontainer2 = gameObject.transform.Find("fire bottle");
            if (tcontainer2 != null)
            {
                tcontainer2.gameObject.SetActive(false);
            }
        }
        StartCoroutine(onEffectEnd(maxTime));
    }

    IEnumerator onEffectEnd(float lastTime)
    {
        // Waits at least 0.5 s. For example, with boomLastTime 0 and no particle, the grenade is
        // destroyed after 0.5 s.
        yield return new WaitForSeconds(System.Math.Max(0.5f, lastTime));

        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    /// <summary>
    /// Steps a ballistic path of up to maxSegmentCount points. The start velocity is throwDir times
    /// strength times fixedDeltaTime (700 × 0.02 = 14 here). Each step adds gravity scaled by
    /// segmentScale/speed and advances about segmentScale along the velocity. On a raycast hit, the
    /// velocity is damped by 0.65 and reflected. The full list comes back through pathVector3s. The
    /// returned list holds only the start, the bounce points and the end point.
    /// </summary>
    public static List<Vector3> SimulatePath(Vector3 beginPos, Vector3 throwDir, float throwStrength, int maxSegmentCount,int maxReflectTime, float segmentScale, out List<PathPos> pathVector3s)
    {
        List<PathPos> vectors = new List<PathPos>();
        List<Vector3> lineRend_SetPositions = new List<Vector3>();
        Vector3 madeVec = throwDir * throwStrength * Time.fixedDeltaTime;
        vectors.Add(new PathPos(beginPos, madeVec));
        lineRend_SetPositions.Add(beginPos);
        Collider collider = null;
        int i = 0;
        // 模拟速度分量作用轨迹
        for (int n = 1; n < maxSegmentCount; n++)
        {
            // A zero velocity gives gs 0, so the point repeats with no gravity added.
            float gs = madeVec.sqrMagnitude == 0 ? 0 : segmentScale / madeVec.magnitude;
            //重力影响分量
            madeVec += graVector3 * gs;
            RaycastHit hit;
            bool reflect = false;
            if (Physics.Raycast(vectors[n - 1]._pos, madeVec, out hit, segmentScale))
            {
                //是反弹射击，射线长度为当前速度分量预计距离
                //碰撞点为射线起始位置加上当前位移分量(计算距离长度)
                i++;
                reflect = true;
                //拿到碰到的那个物体的Collider
                collider = hit.collider;
                //撞击到某个物体时候的scale
                //1.根据碰撞到的距离来计算碰撞点前一小段重力影响的速度
                //2.碰撞点到当前位移量一小段距离的重力影响速度
                //从而反推到最初的madeVec,判断其方向。
                madeVec -= graVector3 * ((segmentScale - hit.distance) / madeVec.magnitude);
                //碰撞后进行反弹的衰减
                madeVec *= 0.65f;
                //进行碰撞，madeVec作出改变
                madeVec = Vector3.Reflect(madeVec, hit.normal); 
                //已经撞击到反射点，根据反射向量新增一个受力点
                vectors.Add(new PathPos(vectors[n - 1]._pos + madeVec.normalized * hit.distance, madeVec));
                // Each iteration adds exactly one point, so vectors[n] is always the point just
                // added.
                lineRend_SetPositions.Add(vectors[n]._pos);
            }
            else
            {
                vectors.Add(new PathPos(vectors[n - 1]._pos + madeVec * gs, madeVec));
            }
            // Stops after too many bounces, or once horizontal speed is below 0.01 on both x and
            // z.
            if (i > maxReflectTime  ||(System.Math.Abs(madeVec.x)<0.01f&&System.Math.Abs(madeVec.z)<0.01f))
            {
                // A bounce already added this point to the returned list.
                if(!reflect)
                lineRend_SetPositions.Add(vectors[n]._pos);
                break;
            }
        }
        pathVector3s = vectors;
        return lineRend_SetPositions;
    }

    /// <summary>
    /// 时间效果
    /// 手雷飞行到指定位置后爆炸,特效的时间
    /// </summary>
    /// <param name="ps"></param>
    /// <returns></returns>
    public static float getPartTime(ParticleSystem ps)
    {
        float time = 0;
        if(ps.enableEmission)
        {
            if(ps.loop)
            {
                return -1;
            }
            float particleTime = 0;
            if(ps.emissionRate <= 0)
            {
                particleTime = ps.startDelay+ps.startLifetime ;
            }
            else
            {
                particleTime =ps.startDelay + Mathf.Max(ps.duration, ps.startLifetime);
            }
            // time starts at 0, so a negative sum yields 0.
            if(particleTime > time)
            {
                time = particleTime;
            }
        }
        return time;
    }
}
