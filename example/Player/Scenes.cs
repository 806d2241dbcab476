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
        PlayerHost.RegisterScene(2, "Floor_Top", () => BuildBattleFloor(typeof(ReadySceneManager)));
        PlayerHost.RegisterScene(3, "Floor_1", () => BuildBattleFloor(typeof(GameManager)));
        PlayerHost.RegisterScene(4, "Floor_2", () => BuildBattleFloor(typeof(GameManager)));
        PlayerHost.RegisterScene(5, "Level_Tutorial", BuildTutorial);
        // The battle's animator controllers, which it loads without naming their type.
        Assets.FolderTypes["AnimatorController"] = typeof(RuntimeAnimatorController);
        // The project's layers: the players, and what lies on the floor to be picked up.
        PlayerHost.NameLayer(8, "players");
        PlayerHost.NameLayer(9, "trash");
        // The roles' battle models, with the body, the animator, the speeds and the hurt effect's
        // material their prefabs give them; the movement and the health wait, switched off, until their player is
        // set up.
        Assets.PrefabParts["idle_0"] = Assets.PrefabParts["idle_1"] = RoleModel;
        // The dressed model of a role holds the hand the weapons hang on (the articleBone rows name
        // it), at the end of the forearm.
        Assets.PrefabParts["uimodel_1"] = Assets.PrefabParts["uimodel_2"] = model =>
        {
            var forearm = new GameObject("Bip001 R Forearm");
            forearm.transform.SetParent(model.transform, false);
            forearm.transform.localPosition = new Vector3(0.2f, 1.1f, 0f);
            new GameObject("Bip001 R Hand").transform.SetParent(forearm.transform, false);
        };
        // The other player of the tutorial's opening is a role in its cinematic model. Its cinematic
        // stands still until the guide plays it, and tells the guide when it ends.
        Assets.PrefabParts["Cinmatic02_P"] = model =>
        {
            RoleModel(model);
            var cinematic = new GameObject("NPC_Cinematic_p", typeof(CutScenesOverEvent));
            cinematic.transform.SetParent(model.transform, false);
            var clip = new AnimationClip { name = "cinematic" };
            clip.AddEvent(new AnimationEvent { functionName = "ChangePic", stringParameter = "GUIDE_MOVIE2_END" });
            Animator player = cinematic.AddComponent<Animator>();
            player.runtimeAnimatorController = new RuntimeAnimatorController { name = "cinematic", animationClips = new[] { clip } };
            player.speed = 0f;
        };
        // The NPCs' models are a body on the players' layer, which the aim and the fists find, and an
        // animator; nothing else is on them.
        Assets.PrefabParts["npc_monster"] = Assets.PrefabParts["npc_zombie"] = npc =>
        {
            npc.layer = 8;
            Body(npc);
            npc.AddComponent<Rigidbody>();
            npc.AddComponent<Animator>();
        };
        Assets.WholePrefabs.UnionWith(new[] { "npc_monster", "npc_zombie" });
        // A trash box has a body on the layer of what can be picked up.
        Assets.PrefabParts["trashbox"] = box =>
        {
            box.layer = 9;
            box.AddComponent<SphereCollider>().radius = 0.5f;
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
        // The lobby's box panel has a slot for each of the stand-in's box slots, which its window takes
        // by their order.
        Assets.PrefabParts["MainWindow"] = window =>
        {
            GameObject grid = Child(Child(window, "boxPanel"), "Grid");
            for (int i = 0; i < GameServer.BoxSlots; i++)
            {
                GameObject slot = Child(grid, "boxItem" + i);
                Child(slot, "bgEmpty");
                GameObject info = Child(slot, "boxInfo");
                Child(Child(info, "processBg"), "processbar").AddComponent<UnityEngine.UI.Image>();
                Child(info, "AreUnlocked");
                Child(Child(info, "time"), "timeTxt").AddComponent<UnityEngine.UI.Text>();
                Child(info, "tips");
                GameObject icon = Child(info, "boxIcon");
                icon.AddComponent<UnityEngine.UI.Image>();
                icon.AddComponent<UnityEngine.UI.Button>();
            }
        };
        // The shop's pages of boxes, gold and diamonds have a piece of goods for each entry of their
        // lists, which its panel matches by their order.
        Assets.PrefabParts["NewShopWindow"] = window =>
        {
            GameObject shop = Child(window, "shopPanel");
            Goods(Child(shop, "boxPage"), ShopSystem.ShopManager.Instance.GetTreasureBoxList().Count, true);
            Goods(Child(shop, "goldPage"), ShopSystem.ShopManager.Instance.GetCurrencyGoodsList().Count, false);
            Goods(Child(shop, "diamondPage"), ShopSystem.ShopManager.Instance.GetDiamondGoodsList().Count, false);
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

    // A shop page's goods: their name, icon, price and buy button, and a box's preview button.
    static void Goods(GameObject page, int count, bool box)
    {
        GameObject list = Child(page, "GoodsList");
        for (int i = 0; i < count; i++)
        {
            GameObject goods = Child(list, "goods" + i);
            Child(Child(goods, "tittle"), "name").AddComponent<UnityEngine.UI.Text>();
            Child(goods, "Icon").AddComponent<UnityEngine.UI.Image>();
            GameObject buy = Child(goods, "buyPanel");
            Child(Child(buy, "moneyItem"), "Text").AddComponent<UnityEngine.UI.Text>();
            Child(buy, "buyBtn").AddComponent<UnityEngine.UI.Button>();
            if (box) Child(goods, "lookBoxBtn").AddComponent<UnityEngine.UI.Button>();
        }
    }

    // A role's battle model: a body on the players' layer with a neck bone at its height, an animator
    // whose controller starts standing, the speeds, and the hurt effect's material.
    static void RoleModel(GameObject model)
    {
        model.layer = 8;
        var neck = new GameObject("Neck");
        neck.transform.SetParent(model.transform, false);
        neck.transform.localPosition = new Vector3(0f, 1.5f, 0f);
        var controller = new RuntimeAnimatorController { name = "playermove" };
        controller.defaults["stand"] = true;
        model.AddComponent<Animator>().runtimeAnimatorController = controller;
        Body(model);
        TankMovement movement = model.AddComponent<TankMovement>();
        movement.m_runSpeed = 4;
        movement.m_walkSpeed = 2;
        movement.enabled = false;
        RoleHealth health = model.AddComponent<RoleHealth>();
        health.effectm = new Material((Shader)null);
        health.enabled = false;
    }

    static void Body(GameObject model)
    {
        CapsuleCollider body = model.AddComponent<CapsuleCollider>();
        body.center = new Vector3(0f, 1f, 0f);
        body.height = 1.95f;
    }

    // Starts the stand-in of the game's server on this machine and points the client at it.
    public static GameServer StartServer()
    {
        var server = new GameServer();
        server.Start();
        ClientServerConfigs.ServerAddress = server.Address;
        PointContentAt(server.Address);
        ClientServerConfigs.LoginServerList[0] = new ServerConfig("127.0.0.1", server.TcpPort, false);
        ClientServerConfigs.BattleServerList[0] = new ServerConfig("127.0.0.1", server.BattlePort, false);
        return server;
    }

    // The content server the client downloads the battle's level bundle from is the game server's
    // stand-in too.
    public static void PointContentAt(string address)
    {
        PlayerHost.PointHost("cdn.gamecontent.example", "http://" + address);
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

    // A floor of the battle, with its ground (on which a thrown grenade lands), its stairs 8 m to the
    // right of where the players come and its elevator 8 m ahead of the stairs, each a trigger that
    // the player walks into.
    private static void BuildBattleFloor(System.Type floorScript)
    {
        BuildFloor(floorScript);
        BoxCollider ground = new GameObject("ground").AddComponent<BoxCollider>();
        ground.center = new Vector3(0f, -0.5f, 0f);
        ground.size = new Vector3(1000f, 1f, 1000f);
        Trigger(Place(new GameObject("ElevatorTigger"), "elevator", 8f, 8f, true));
        Trigger(Place(new GameObject("StairsTrigger"), "stairs", 8f, 0f, true));
    }

    static void Trigger(GameObject place)
    {
        SphereCollider trigger = place.AddComponent<SphereCollider>();
        trigger.radius = 1.5f;
        trigger.isTrigger = true;
    }

    // The tutorial's floor: the waiting floor's objects, and the guide with the places it marks, its
    // doors and its elevator, which the player walks into.
    private static void BuildTutorial()
    {
        BuildFloor(typeof(ReadySceneManager));
        var guideBase = new GameObject("GuideBase");
        GameObject points = Place(guideBase, "AimPoints", 0f, 0f, true);
        Place(points, "TrashBoxPos", 1.2f, 5.3f, true);
        Place(guideBase, "fakeMovePlayer2", 0f, 6f, true);
        NewbieTutorial guide = guideBase.AddComponent<NewbieTutorial>();
        guide.AimPoint1 = Place(points, "AimPoint1", 0.8f, 5.2f, false);
        guide.AimPoint2 = Place(points, "AimPoint2", 0f, 14f, false);
        guide.AimPoint3 = Place(points, "AimPoint3", 0f, 20f, false);
        guide.MonsterBirthPos0 = Place(points, "MonsterBirthPos0", 0f, 7.2f, true);
        guide.MonsterBirthPos1 = Place(points, "MonsterBirthPos1", 0f, 7.7f, true);
        guide.MonsterBirthPos2 = Place(points, "MonsterBirthPos2", 0f, 8.2f, true);
        guide.Door0 = Place(guideBase, "Door0", 0f, 13f, true);
        guide.Door1 = Place(guideBase, "Door1", 0f, 17f, true);
        guide.ElevatorDoor0 = Place(guideBase, "ElevatorDoor0", 0f, 22f, false);
        Trigger(guide.ElevatorDoor0);
        guide.playerCameraObj = Place(guideBase, "PlayerCamera", 0f, 0f, true);
    }

    static GameObject Place(GameObject parent, string name, float x, float z, bool active)
    {
        var place = new GameObject(name);
        place.transform.SetParent(parent.transform, false);
        place.transform.localPosition = new Vector3(x, 0f, z);
        place.SetActive(active);
        return place;
    }

    private static void BuildLogin()
    {
        new GameObject("Main Camera", typeof(Camera), typeof(AudioListener)) { tag = "MainCamera" };
        new GameObject("SceneLoader", typeof(SceneLoader));
        new GameObject("LoginManager", typeof(LoginManager));
    }
}
