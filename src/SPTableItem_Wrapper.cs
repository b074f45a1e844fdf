/*
 * Declares an empty subclass of SPTableItem that adds no members of its own.
 */
using UnityEngine;
using JsonFx;
using JsonFx.Json;

public class SPTableItem_Wrapper : SPTableItem
{
}
