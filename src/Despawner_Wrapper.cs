/*
 * Declares an empty subclass of Despawner that adds no members of its own.
 */
using UnityEngine;
using JsonFx;
using JsonFx.Json;

public class Despawner_Wrapper : Despawner
{
}
