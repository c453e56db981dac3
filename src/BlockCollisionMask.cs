/*
 * Editor-created asset that answers whether a block type is ignored: either every block is
 * ignored, or only those listed.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "BlockCollisionMask", menuName = "Custom/BlockCollisionMask", order = 1)]
public class BlockCollisionMask : ScriptableObject
{
    [Title("Ignore all blocks?")]
    public bool ignoreAll = false;

    [Title("Should the block ignore itself?"), HideIf("ignoreAll")]
    public bool ignoreSelf = false;
    
    [SerializeField, HideIf("ignoreAll")] 
    private List<Item_Base> blockTypesToIgnore = new List<Item_Base>();

    public void Initialize()
    {
        
    }

    /// <summary>
    /// Set ignoreAll short-circuits to true without reading the list; otherwise items match by
    /// UniqueIndex, not by reference, so an empty list ignores nothing.
    /// </summary>
    public bool IgnoresBlock(Item_Base itemToCheck)
    {
        if (ignoreAll)
            return true;

        foreach (Item_Base item in blockTypesToIgnore)
        {
            if (item.UniqueIndex == itemToCheck.UniqueIndex)
                return true;
        }

        return false;
    }
}
