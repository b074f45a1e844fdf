/*
 * Action node that changes the player's HP each frame for a duration, with the coroutine run on
 * the player's MonoBehaviour. Each StartHP increments m_CoroutineID, which ends any earlier run.
 * StopHP does the same and hides the status icons.
 */
using System.Collections;
using UnityEngine;

[FriendlyName("Change HP in Time", "Changes the player's HP every second for a while, not below a limit.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
public class uScriptAct_ChangeHPinTime : uScriptLogic
{
    public enum DamageType
    {
        Radiation,
    }

    private int m_CoroutineID = 0;

    public bool Out { get { return true; } }

    [FriendlyName("Start")]
    public void StartHP(
        [FriendlyName("HP per Second")] float inHPs,
        [FriendlyName("Duration")] float inDuration,
        [FriendlyName("Min HP")] float inMinHP,
        [FriendlyName("Damage Type")] DamageType inDamageType)
    {
        if (PlayerStatus.Player == null)
        {
            return;
        }
        PlayerStatusUpdater.ShowRadiation();
        PlayerStatus.Player.StartCoroutine(ChangeHP(inHPs, inDuration, inMinHP, ++m_CoroutineID));
    }

    [FriendlyName("Stop")]
    public void StopHP(float inHPs, float inDuration, float inMinHP, DamageType inDamageType)
    {
        ++m_CoroutineID;
        PlayerStatusUpdater.HideAllIcons();
    }

    IEnumerator ChangeHP(float inHPs, float inDuration, float inMinHP, int inCoroutineID)
    {
        float end_time = Time.time + inDuration;
        while (inCoroutineID == m_CoroutineID && Time.time < end_time && PlayerStatus.Player != null)
        {
            float hp = PlayerStatus.Player.GetHP();
            // Never goes below min(hp, minHP). Example: hp 50, rate -10, dt 0.1, min 45 gives 49.
            // At 45.5 it stops at 45. If HP is already 40, it stays at 40.
            PlayerStatus.Player.SetHP(Mathf.Max(hp + inHPs * Time.deltaTime, Mathf.Min(hp, inMinHP)));
            yield return null;
        }
        // A superseded run leaves the icons alone, so the newer run's icon stays visible.
        if (inCoroutineID == m_CoroutineID)
        {
            PlayerStatusUpdater.HideAllIcons();
        }
    }
}
