/*
 * Takes the cut-scene clip's animation events: OnOver closes the cut-scenes window and raises
 * onAnimOver, and ChangePic posts its string as a notification.
 */
using UnityEngine;
using System;

public class CutScenesOverEvent : MonoBehaviour
{

    public event Action onAnimOver;
    public void OnOver()
    {
        
        UIController.Instance.cutScenesWindow.Close();
        if (onAnimOver!=null)
            onAnimOver();
    }

    public void ChangePic(string postName)
    {
        NotificationCenter.Instance.postNotification(postName);
    }

}
