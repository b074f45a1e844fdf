/*
 * Declares an empty subclass of SPTableItem that adds no members of its own.
 */
using UnityEngine;

public class SPTableItem_Wrapper : SPTableItem
{
}
