using System.IO;
using UnityEngine;
using UnityGameFramework.Runtime;

/// <summary>
/// The objects of each scene that the client finds by name or expects, with their scripts. Scenes
/// and prefabs themselves are not part of the project: everything else is a blank placeholder.
/// </summary>
public static class Scenes
{
    public static void Register(string projectRoot)
    {
        Application.streamingAssetsPath = Path.Combine(projectRoot, "005_MitaTec", "StreamingAssets");
        Device.Install();
        PlayerHost.RegisterScene(0, "Launch", BuildLaunch);
        PlayerHost.RegisterScene(1, "Login", BuildLogin);
        // The battle's floors, by the scene names of the floor table: the waiting floor on top, then
        // the floors the players choose.
        PlayerHost.RegisterScene(2, "Floor_Top", () => BuildFloor(typeof(ReadySceneManager)));
        PlayerHost.RegisterScene(3, "Floor_1", () => BuildFloor(typeof(GameManager)));
        PlayerHost.RegisterScene(4, "Floor_2", () => BuildFloor(typeof(GameManager)));
        // The battle's animator controllers, which it loads without naming their type.
        Assets.FolderTypes["AnimatorController"] = typeof(RuntimeAnimatorController);
        // The project's layers: the players, and what lies on the floor to be picked up.
        PlayerHost.NameLayer(8, "players");
        PlayerHost.NameLayer(9, "trash");
        // The roles' battle models, with the body, the animator, the speeds and the hurt effect's
        // material their prefabs give them; the movement and the health wait, switched off, until their player is
        // set up.
        Assets.PrefabParts["idle_0"] = Assets.PrefabParts["idle_1"] = model =>
        {
            model.layer = 8;
            // Its animator's controller starts standing.
            var controller = new RuntimeAnimatorController { name = "playermove" };
            controller.defaults["stand"] = true;
            model.AddComponent<Animator>().runtimeAnimatorController = controller;
            CapsuleCollider body = model.AddComponent<CapsuleCollider>();
            body.center = new Vector3(0f, 1f, 0f);
            body.height = 1.95f;
            TankMovement movement = model.AddComponent<TankMovement>();
            movement.m_runSpeed = 4;
            movement.m_walkSpeed = 2;
            movement.enabled = false;
            RoleHealth health = model.AddComponent<RoleHealth>();
            health.effectm = new Material((Shader)null);
            health.enabled = false;
        };
        // The air drop's box has a body on the layer of what can be picked up.
        Assets.PrefabParts["airdrop_box"] = box => box.AddComponent<SphereCollider>().radius = 0.5f;
        // The touch controls the battle's scripts take by name, with the axes they read: the left
        // stick moves, the aim pad turns and the fire pad (TestPad) fires and turns while held.
        Assets.PrefabParts["easytouchcontrolscanvas"] = canvas =>
        {
            ETCJoystick move = Control<ETCJoystick>(canvas, "leftJoystick", "");
            move.thumb = Child(move.gameObject, "Thumb").GetComponent<RectTransform>();
            Child(Child(Child(canvas, "leftFakestick"), "Thumb"), "runslider");
            ETCJoystick view = Control<ETCJoystick>(canvas, "rightJoyStick", null);
            view.gameObject.AddComponent<UnityEngine.UI.Image>();
            ETCTouchPad fire = Control<ETCTouchPad>(canvas, "TestPad", "2");
            Child(fire.gameObject, "0").AddComponent<UnityEngine.UI.Image>();
            Control<ETCTouchPad>(canvas, "aimpad", "1");
        };
        // The battle's shortcut bar has a slot for each of the bag's shortcuts, which its window takes
        // by their order.
        Assets.PrefabParts["BagShortCutWindow"] = window =>
        {
            GameObject slots = Child(Child(window, "shortCutPanel"), "itemList");
            for (int i = 0; i < BagManager.BagShortCutMaxCount; i++)
            {
                GameObject slot = Child(slots, "item" + i);
                Child(slot, "itemIcon").AddComponent<UnityEngine.UI.Button>();
                Child(slot, "num").AddComponent<UnityEngine.UI.Text>();
                Child(slot, "Tutorial_RemindLight");
            }
        };
        // The broadcast bar's background fades in and out with two tweens, which its window takes
        // by their order.
        Assets.PrefabParts["BroadCastWindow"] = window =>
        {
            GameObject background = window.transform.Find("BG").gameObject;
            background.AddComponent<QTweener>();
            background.AddComponent<QTweener>();
        };
    }

    // Starts the stand-in of the game's server on this machine and points the client at it.
    public static GameServer StartServer()
    {
        var server = new GameServer();
        server.Start();
        ClientServerConfigs.ServerAddress = server.Address;
        ClientServerConfigs.LoginServerList[0] = new ServerConfig("127.0.0.1", server.TcpPort, false);
        ClientServerConfigs.BattleServerList[0] = new ServerConfig("127.0.0.1", server.BattlePort, false);
        return server;
    }

    // The folder that holds 005_MitaTec: above the working folder or above the program.
    public static string FindProjectRoot()
    {
        return GameServer.FindProjectRoot();
    }

    private static void BuildLaunch()
    {
        new GameObject("GameFramework", typeof(BaseComponent), typeof(EventComponent), typeof(WebRequestComponent),
            typeof(ResourceComponent), typeof(LocalizationComponent), typeof(GameEntry));
        new GameObject("UIRoot", typeof(Canvas), typeof(UIController));
        new GameObject("UnityAds");
        new GameObject("NativeCallback", typeof(NativeCallback));
        new GameObject("ApplicationManager", typeof(ApplicationManager));
    }

    // A touch control whose axes are Horizontal and Vertical with that suffix (none for null).
    static T Control<T>(GameObject canvas, string name, string axes) where T : ETCBase
    {
        T control = Child(canvas, name).AddComponent<T>();
        if (axes != null)
        {
            control.axisX.name = "Horizontal" + axes;
            control.axisY.name = "Vertical" + axes;
        }
        return control;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name, typeof(RectTransform));
        child.transform.SetParent(parent.transform, false);
        return child;
    }

    // A floor of the battle: its camera, the "gameManager" with the floor's own script, and "main".
    private static void BuildFloor(System.Type floorScript)
    {
        new GameObject("Main Camera", typeof(Camera), typeof(AudioListener)) { tag = "MainCamera" };
        new GameObject("main", typeof(EmptyMonoBehaviour));
        new GameObject("gameManager", floorScript);
    }

    private static void BuildLogin()
    {
        new GameObject("Main Camera", typeof(Camera), typeof(AudioListener)) { tag = "MainCamera" };
        new GameObject("SceneLoader", typeof(SceneLoader));
        new GameObject("LoginManager", typeof(LoginManager));
    }
}
