//　ファイル名：PlayerShooting.cs

using UnityEngine;

//------------------------------
//	プレイヤーの攻撃の挙動
//------------------------------
public class PlayerShooting : MonoBehaviour {
    /// <summary>
    /// Moves a shot object in a straight line from startPos along direction each physics step and
    /// hides it once liveTime seconds have passed. OnEnable resets the counters and places the
    /// object at startPos facing direction, so both fields must be set before it is activated.
    /// </summary>
    public Vector3 startPos;
    public Vector3 endPos;

    //湾曲したレーザーの線
    private LineRenderer line;

    //弾の速度
    public float speed;
    //クリックしてからの経過時間
    private float timex;
    //エフェクトを消すまでの時間
    public float liveTime = 1.0f;
    //終了地点までの距離
    private float needistance;
    //どれぐらい弾が進んだか
    private float plusDis;
    //進む向き
    public Vector3 direction = Vector3.forward;

    void Awake()
    {
    }

    void OnEnable()
    {
        //クリックしてからの経過時間をリセット
        timex = 0.0f;
        plusDis = 0.0f;
        this.transform.position = startPos;
        this.transform.forward = direction;
        // Straight-line length to endPos; start (0,0,0) and end (3,4,0) give 5.
        needistance = (endPos - startPos).magnitude;
    }

    void Update()
    {
        //経過時間を加算
        timex += Time.deltaTime;
        //弾が出た後はサイズをもとにもどす
        if (timex > 0.02f)
        {
            this.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        if (needistance < plusDis && line != null && line.gameObject.activeSelf == false)
        {
        }
    }

    void FixedUpdate()
    {
        // Inside FixedUpdate deltaTime is the fixed step, so speed 10 with a 0.02 s step moves 0.2
        // units.
        float movePos = speed * Time.deltaTime;
        plusDis += movePos;
        //一定時間が経過したら弾を非表示にする
        if (timex > liveTime)
        {
            // Deactivation stops updates; re-enabling runs OnEnable and restarts from startPos.
            this.gameObject.SetActive(false);
        }
        else
        {
            this.transform.position = this.transform.position + direction * movePos;
        }
    }
}
