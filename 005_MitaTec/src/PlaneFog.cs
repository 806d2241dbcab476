/*
 * Fog plane that, after Init, moves its height from startY toward endY by speed units per second
 * each frame and destroys itself on reaching or passing endY.
 */
using UnityEngine;

public class PlaneFog : MonoBehaviour
{
    float _startY;
    float _endY;
    float _speed;
    bool _inited;
    bool _moveUp;

    public void Init(float startY, float endY, float speed)
    {
        _startY = startY;
        _endY = endY;
        _speed = speed;
        // The direction is fixed here. If the sign of speed moves away from endY, the end test
        // never passes.
        _moveUp = _endY > _startY;

        transform.localScale = new Vector3(256,256,1);
        transform.position = new Vector3(transform.position.x,_startY,transform.position.z);
        _inited = true;
    }

    void Update()
    {
        if (_inited == false)
            return;

        // _startY doubles as the current height.
        _startY += _speed*Time.deltaTime;
        transform.position = new Vector3(transform.position.x, _startY, transform.position.z);
        if (_moveUp)
        {
            if(_startY >= _endY)
                GameObject.Destroy(this.gameObject);
        }
        else
        {
            if (_startY <= _endY)
                GameObject.Destroy(this.gameObject);
        }
    }
}
