using UnityEngine;

namespace MitaTec
{
    /// <summary>
    /// Operations that steer characters from outside their own logic.
    /// </summary>
    public static class ControlSystemOperation
    {
        /// <summary>
        /// Turns a character to a facing in radians: its movement state, and for an NPC the shared
        /// info and the rotation of its game object.
        /// </summary>
        public static void AdjustCharacterFaceDir(long id, float faceDir)
        {
            CharacterInfo character = WorldSystem.Instance.GetCharacterById(id);
            if (character == null)
            {
                return;
            }
            character.GetMovementStateInfo().SetFaceDir(faceDir);
            NpcView view = EntityManager.Instance.GetNpcViewById(id);
            if (view == null)
            {
                return;
            }
            view.ObjectInfo.FaceDir = faceDir;
            GameObject obj = GfxSystem.ExGetGameObject(view.Actor);
            if (obj != null)
            {
                obj.transform.localRotation = Quaternion.Euler(0, faceDir * 180f / Mathf.PI, 0);
            }
        }
    }
}
