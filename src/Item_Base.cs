/*
 * Scriptable asset holding an integer index, which the tests match items by.
 */
using UnityEngine;

public class Item_Base : ScriptableObject
{
    public int UniqueIndex;
}
