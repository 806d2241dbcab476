/*
 * Marker subtype whose type alone makes dropGroupList tag its item as equipment.
 */
using UnityEngine;

public class TEquipDrop : TDrop
{

}
