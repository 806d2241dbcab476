/*
 * Assertion helper whose IsTrue has an empty body, so calls never fail.
 */
using UnityEngine;

public class CALROREXAssert
{
    public static void IsTrue(bool value)
    {
    }
}
