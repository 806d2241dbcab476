/*
 * Base trigger for transmit points, reacting only to colliders tagged Player. On entry, an active
 * point calls ShowUI with its Num and an inactive one shows tip 10011. On exit, CloseUI runs
 * whatever IsActive is. When destroyed, the point removes itself from TransmitPointManager's
 * registry.
 */
using UnityEngine;

public class TTransmitPoint : MonoBehaviour
{
    public long ID;                     // 传送点唯一ID
    public int Num;                     // 传送点对应具体传送楼层  
    public bool IsActive;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (IsActive)
            {
                ShowUI(Num);
            }
            else {
                TipsManager.Instance.ShowMessageTips(10011, new string[0]);
            }
           
        }
    }

    protected virtual void ShowUI(int transmitId)
    {
 
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            CloseUI();
        }
    }

    protected virtual void CloseUI()
    { 
    
    }

    protected void OnDestroy()
    {
        // ID is the key CreateTransmit registered this point under.
        if (TransmitPointManager.Instance.transmitList.ContainsKey(ID))
        {
            TransmitPointManager.Instance.transmitList.Remove(ID);
        }
    }
}
