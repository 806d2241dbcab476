/*
 * Marker subtype whose type alone makes dropGroupList tag its item as an ordinary item.
 */
using UnityEngine;

public class TItemDrop : TDrop
{
    
}
