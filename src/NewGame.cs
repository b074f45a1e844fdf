using UnityEngine;

/// <summary>
/// Script used for menu NEW GAME.
/// </summary>
public class NewGame : MonoBehaviour
{
    void Awake()
    {
    }
}
