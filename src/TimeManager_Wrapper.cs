/*
 * Concrete subclass of TimeManager that adds no members of its own.
 */
using UnityEngine;

public class TimeManager_Wrapper : TimeManager
{
}
