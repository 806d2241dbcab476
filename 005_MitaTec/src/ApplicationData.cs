/*
 * Holds a process-wide account id as a static field.
 */
using UnityEngine;

public class ApplicationData : MonoBehaviour
{
    public static long accountid = 0;
}
