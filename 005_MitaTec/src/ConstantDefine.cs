/*
 * Shared constants: audio stream keys, the resource server URL, gender and scene IDs, and a
 * message code.
 */
using UnityEngine;

/// <summary>
/// Const values are compiled into the code that uses them, so changing one means rebuilding those
/// callers.
/// </summary>
public class ConstantDefine  {

    //前台音乐播放string流
    public const string bgMusicStr = "bgMusic";
    //战斗音效
    public const string battleSoundStr = "battleSound";

    public const string ResourceServerUrl = "http://login.game-service.example/l2s_res";
    public const int MaleID = 0;
    public const int FemaleID = 1;
    public const int SCENE_ID_BEGINNER = 3;
    public const int SCENE_ID_NORMAL = 1;
    public const int SCENE_ID_BLACK = 4;
    public const int SCENE_ID_ZOMBILE = 99;
    public const int MESSAGE_LOCK_STAIR = 10011;
}
