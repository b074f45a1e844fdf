/*
 * Turns the player's camera toward a focus object over a set time. In records the player's
 * starting rotation and resets the clock. Each Update slerps from that rotation toward a look
 * rotation at the focus's current position and converts the result to camera yaw and pitch. On
 * reaching the end, Update raises Finished and clears the target so later Updates do nothing.
 */
using System;
using UnityEngine;

[FriendlyName("Player Look At", "Player Look At")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_TweenLookAt : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    public event uScriptEventHandler Finished;
    float m_Time;
    float m_TotalTime;
    /// <summary>
    /// Null means no look is in progress; Update returns at once until In sets it.
    /// </summary>
    vp_FPSPlayer m_Target = null;
    Quaternion m_StartRotation;
    GameObject m_Focus = null;

    public bool Out { get { return true; } }

    public void In(
        [FriendlyName("Focus", "The item to focus on")] GameObject Focus,
        [FriendlyName("Seconds", "The amount of time (in seconds) it takes to complete the look.  Use 0 for an instantaneous look.")] float time)
    {
        // A null focus leaves any look already in progress running unchanged.
        if (Focus == null)
        {
            return;
        }

        m_Time = 0;
        m_TotalTime = time;
        m_Target = PlayerStatus.Player;
        m_Focus = Focus;
        m_StartRotation = m_Target.transform.rotation;

        // A zero duration runs Update straight away with a fraction of 1, so the camera snaps to
        // the focus and Finished fires within In.
        if (m_TotalTime == 0)
        {
            Update();
        }
    }

    public void Update()
    {
        if (m_Target == null)
        {
            return;
        }

        float fraction = 0;

        if (m_TotalTime != 0)
        {
            // Example: with 2 seconds total and 0.5 seconds accumulated, fraction is 0.25; past 2
            // seconds it is clamped to 1.
            fraction = m_Time / m_TotalTime;
        }
        else
        {
            fraction = 1;
        }

        if (fraction > 1)
        {
            fraction = 1;
        }

        Vector3 objPos = m_Focus.transform.position;
        Vector3 up = Vector3.up;

        // The target rotation is recomputed on every call from current positions, so a moving
        // focus or player is followed during the turn.
        Vector3 dir = objPos - m_Target.transform.position;
        dir.Normalize();
        Quaternion newRot = Quaternion.LookRotation(dir, up);

        Quaternion rot = Quaternion.Slerp(m_StartRotation, newRot, fraction);
        Vector3 newDir = rot * Vector3.forward;

        float yaw;
        float pitch;
        vp_FPSCamera.ComputeYawPitch(PlayerStatus.Player.Camera, newDir, out yaw, out pitch);

        PlayerStatus.Player.Camera.Yaw = yaw;
        PlayerStatus.Player.Camera.Pitch = -pitch;

        if (fraction == 1)
        {
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
            m_Target = null;
        }

        // Time advances after it is used, so the first Update applies fraction 0, which is the
        // start rotation.
        m_Time += Time.deltaTime;
    }
}
