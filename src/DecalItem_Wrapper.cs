/*
 * Subclass of DecalItem that adds nothing, behaving exactly as DecalItem.
 */
using UnityEngine;

public 	class DecalItem_Wrapper : DecalItem
{
}
