/*
 * Subclass of Destruction that adds nothing, behaving exactly as Destruction.
 */
using UnityEngine;

public 	class Destruction_Wrapper : Destruction
{
}
