/*
 * Shows and reports the use button while a player stands in a trigger and faces its target. Inside
 * starts a polling coroutine tagged with a fresh ID. Outside bumps the shared ID so that coroutine
 * ends on its next check, and UpdateState only flags a new enabled value for the loop to apply.
 * The loop checks facing every 0.2 seconds, sets the button's look and keeps a flag.
 * OnButtonPressed reads that flag before raising ButtonPressed on a Began press.
 */
using UnityEngine;

[FriendlyName("Handle Use Button", "Handle Use Button")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_HandleUseButton: uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    [FriendlyName("Button Pressed")]
    public event uScriptEventHandler ButtonPressed;
    /// <summary>
    /// Set by every input so the running loop repaints the button even when the facing result has
    /// not changed; the loop clears it after repainting.
    /// </summary>
    bool m_TargetEnabledChanged = false;
    bool m_TargetEnabled = true;
    /// <summary>
    /// Last facing result from the loop; it gates OnButtonPressed so presses count only while the
    /// player faces the target.
    /// </summary>
    bool m_IsInValidRangeAndAngle = false;
    /// <summary>
    /// Shared generation counter: a coroutine keeps looping only while the ID it was started with
    /// still equals this value, so any later Inside or Outside ends it.
    /// </summary>
    int m_CourutineID = 0;

    [FriendlyName("Out")]
    public bool Out { get { return true; } }

    [FriendlyName("Inside Trigger")]
    public void Inside(
        [FriendlyName("Player")] GameObject Player,
        [FriendlyName("Target")] GameObject Target,
        [FriendlyName("Target Enabled")] bool TargetEnabled)
    {
        m_TargetEnabled = TargetEnabled;
        m_TargetEnabledChanged = true;

        // A second Inside before Outside also retires the older loop, because the pre-increment
        // gives the new loop an ID that the old one no longer matches.
        UScriptUtilityBehavior.Get().StartCoroutine(
                HandlePlayerInTrigger(Player.transform, Target.transform, ++m_CourutineID));
    }

    [FriendlyName("Outside Trigger")]
    public void Outside(
        [FriendlyName("Player")] GameObject Player,
        [FriendlyName("Target")] GameObject Target,
        [FriendlyName("Target Enabled")] bool TargetEnabled)
    {
        m_TargetEnabled = TargetEnabled;
        m_TargetEnabledChanged = true;
        // Ends the loop without waiting for it: the loop sees the changed ID after its current 0.2
        // second wait, then hides the button and unsubscribes.
        ++m_CourutineID;
    }

    [FriendlyName("Update Enabled/Disabled")]
    public void UpdateState(
        [FriendlyName("Player")] GameObject Player,
        [FriendlyName("Target")] GameObject Target,
        [FriendlyName("Target Enabled")] bool TargetEnabled)
    {
        m_TargetEnabled = TargetEnabled;
        m_TargetEnabledChanged = true;
    }

    bool CheckCorrectPositionAndDirection(Transform inPlayer, Transform inTrigger)
    {
        Vector3 player_pos = inPlayer.position;
        Vector3 trigger_pos = inTrigger.position;
        // Flattening the height makes the test horizontal only, so a target above or below the
        // player does not lower the dot product.
        trigger_pos.y = player_pos.y;

        Vector3 dir = (trigger_pos - player_pos).normalized;
        Vector3 forward = inPlayer.forward;
        float dot = Vector3.Dot(dir, forward);


        // Both vectors are unit length, so the dot is the cosine of the angle between them; 0.85
        // accepts roughly 31.8 degrees either side of forward. If the player stands exactly over
        // the target, dir normalizes to zero, the dot is 0 and the test fails.
        bool res = dot > 0.85f;
        return res;
    }

    System.Collections.IEnumerator HandlePlayerInTrigger(
            Transform inPlayer, 
            Transform inTrigger,
            int inCourutineID)
    {
        // Subscribed per loop and removed when that loop exits, so presses are heard only while a
        // loop is running.
        ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged +=
            OnButtonPressed;


        // Starting with the opposite of the current result forces the first pass to count as a
        // change, which paints the button at once.
        bool prev_state = !CheckCorrectPositionAndDirection(inPlayer, inTrigger);
        while(inCourutineID == m_CourutineID)
        {
            bool act_state = CheckCorrectPositionAndDirection(inPlayer, inTrigger);

            // state changed
            if(prev_state != act_state || m_TargetEnabledChanged)
            {
                UseButtonUpdater.UseButtonState enbaled_state = 
                    m_TargetEnabled 
                    ? UseButtonUpdater.UseButtonState.EnabledGreen 
                    : UseButtonUpdater.UseButtonState.Disabled;

                // The button shows enabled only when the player faces the target and the target is
                // enabled; every other combination shows Disabled.
                UseButtonUpdater.Visible = act_state
                    ? enbaled_state
                    : UseButtonUpdater.UseButtonState.Disabled;
                prev_state = act_state;
                m_IsInValidRangeAndAngle = act_state;

                m_TargetEnabledChanged = false;
            }
            yield return new WaitForSeconds(0.2f);
        }

        UseButtonUpdater.Visible = UseButtonUpdater.UseButtonState.Disabled;
        m_IsInValidRangeAndAngle = false;
        // Setting the flag here lets a newer loop, started by a second Inside, repaint on its next
        // tick after this older loop has just hidden the button.
        m_TargetEnabledChanged = true;
        ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged -=
            OnButtonPressed;
    }

    void OnButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
    {
        if (m_IsInValidRangeAndAngle &&
            inButtonState.m_Phase == TouchPhase.Began &&
            ButtonPressed != null)
        {
            ButtonPressed(this, new System.EventArgs());
        }
    }
}
