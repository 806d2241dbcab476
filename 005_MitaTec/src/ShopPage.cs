/*
 * Numbers the four shop pages with explicit values from zero.
 */
using UnityEngine;

[System.Serializable]
public enum ShopPage
{
    fashion = 0,
    chests = 1,
    diamond = 2,
    currency = 3,
}
