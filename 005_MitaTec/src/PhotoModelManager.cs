/*
 * Keeps one shared manager for a preview character model and the camera that views it, both
 * created on first use. CreateModel caches the last loaded model by resource path, and
 * DestroyCamera clears that cache along with the camera. InitPhotoModel works through
 * FashionDisplay and does not use this cache.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhotoModelManager
{
    private static PhotoModelManager _instance;

    private Transform _photoModelCamera;

    public string curModelPath;
    public GameObject curModel;

    /// <summary>
    /// Created on first access and not thread-safe; later calls return the same object.
    /// </summary>
    public static PhotoModelManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PhotoModelManager();
            }
            return _instance;
        }
    }


    /// <summary>
    /// Creates the camera from its prefab on first access and again after DestroyCamera has cleared
    /// it.
    /// </summary>
    public Transform PhotoModelCamera
    {
        get
        {
            if (_photoModelCamera == null)
            {
                _photoModelCamera = CreateCamera();
            }
            return _photoModelCamera;
        }
    }

    /// <summary>
    /// The same path returns the cached model without loading while it still exists. A different
    /// path destroys the previous model first.
    /// </summary>
    public void CreateModel(string path, out GameObject obj)
    {
        // The Unity null check also treats a destroyed model as missing, so a model destroyed
        // elsewhere is loaded again.
        if (curModelPath == path && curModel != null)
        {
            obj = curModel;
        }
        else
        {
            if (curModel != null)
            {
                Object.Destroy(curModel);
                curModel = null;
            }
            GameObject playerModel = UnityEngine.Resources.Load<GameObject>(path);
            obj = (GameObject)Object.Instantiate(playerModel);
            obj.name = "3DModel";
            obj.transform.localPosition = Vector3.zero;
            // Every new model is placed at the local origin, turned 180 degrees about Y, at unit
            // scale, and its layer is set through the SetLayer extension.
            obj.transform.localRotation = Quaternion.Euler(0, 180f, 0);
            obj.transform.localScale = Vector3.one;

            obj.SetLayer(15, true);
            curModelPath = path;
            curModel = obj;
        }
    }
    //photoModel camera 
    public Transform CreateCamera()
    {
        GameObject prefab = UnityEngine.Resources.Load<GameObject>("perfabs/CharacterViewCamera");
        GameObject obj = (GameObject)Object.Instantiate(prefab);
        // Places the camera 200 units below the origin.
        obj.transform.localPosition = new Vector3(0, -200, 0);
        obj.transform.localScale = Vector3.one;
        obj.transform.localRotation = Quaternion.Euler(0, 0, 0);
        return obj.transform;
    }

    /// <summary>
    /// Builds a player for roleId, sends its rendering to the given RawImage and turns rendering
    /// on, all through the current FashionDisplay.
    /// </summary>
    public void InitPhotoModel(int roleId, RawImage rawImage)
    {
        FashionDisplay.GetCurrent().SetPlayer(FashionDisplay.CreatePlayer(roleId));
        FashionDisplay.GetCurrent().SetTarget(rawImage, true);
        FashionDisplay.GetCurrent().SetRenderEnable(true);
    }

    /// <summary>
    /// Does nothing when no camera exists. Otherwise it also clears the model path and reference,
    /// so the next CreateModel loads again.
    /// </summary>
    public void DestroyCamera()
    {
        if (_photoModelCamera != null)
        {
            Object.Destroy(_photoModelCamera.gameObject);
            curModel = null;
            _photoModelCamera = null;
            curModelPath = string.Empty;
        }
    }

}
