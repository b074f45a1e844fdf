/*
 * Declares an empty subclass of Despawner that adds no members of its own.
 */
using UnityEngine;

public class Despawner_Wrapper : Despawner
{
}
