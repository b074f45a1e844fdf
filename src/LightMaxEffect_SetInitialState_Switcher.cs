/*
 * Has no body: an attachable component type that holds no data.
 */
using UnityEngine;

public class LightMaxEffect_SetInitialState_Switcher : MonoBehaviour
{
}
