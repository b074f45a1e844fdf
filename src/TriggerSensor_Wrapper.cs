/*
 * Concrete subclass of TriggerSensor that adds no members of its own.
 */
using UnityEngine;

public class TriggerSensor_Wrapper : TriggerSensor
{
}
