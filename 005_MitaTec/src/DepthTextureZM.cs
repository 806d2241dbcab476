/*
 * Turns on depth-texture rendering for the attached camera on each enable, keeping any modes
 * already set.
 */
using UnityEngine;

public class DepthTextureZM : MonoBehaviour {

    Camera _camera;

    void OnEnable () 
    {
        _camera = GetComponent<Camera>();
        _camera.depthTextureMode |= DepthTextureMode.Depth;
    }


}
