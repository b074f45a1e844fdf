/*
 * Runs a button-mashing door mini game. Using the object takes away player control, tweens the
 * camera to m_ViewPoint and then hooks the interaction and exit buttons. Each kick press adds
 * m_Increase to a progress value, and a per-frame coroutine drains it by m_DecreasePerSecond.
 * Reaching 1 plays the door animation, shows the hidden child interactive objects, hides
 * m_DeactivateAfterSuccess and disables this component. Exit, a second use or player death runs
 * StopMiniGame, which unhooks the buttons and, for a living player, tweens the camera back and
 * restores weapon and controls. m_BlockUse keeps starts and stops at least one second apart.
 */
using Holoville.HOTween;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class InteractiveMiniGameKickDoor : InteractiveUsableObject
{
    public float m_DecreasePerSecond = 0.1f;
    public float m_Increase = 0.07f;
    public GameObject m_Door;
    public Transform m_ViewPoint;

    public AudioClip[] m_KickSounds;
    public AudioClip m_SuccessSound;

    public List<GameObject> m_DeactivateAfterSuccess;

    protected bool m_GameIsRunning = false;
    /// <summary>
    /// Time before which use and exit presses are ignored. Each start and stop sets it one second
    /// ahead.
    /// </summary>
    protected float m_BlockUse = 0f;
    protected PulseButton m_PulseButton = null;
    protected float m_ActualProgress = 0f;
    /// <summary>
    /// Set 0.3 s into a start and cleared at the very end of a stop. GetIsVisible uses it to hide
    /// this object's prompt.
    /// </summary>
    protected bool m_IsButtonBlocked = false;
    private WeaponDefs.WeaponID m_OldWeapon;
    private Vector3 m_OldCameraLocalPos;
    private float m_NextKickSound = 0f;
    /// <summary>
    /// Generation counter. Each start and stop increments it, so any earlier DecreaseProgressBar
    /// loop sees a mismatch and ends on its next frame.
    /// </summary>
    private int m_FillingCoroutineID = 0;

    protected List<GameObject> m_Objects = new List<GameObject>();

    /// <summary>
    /// Shake tweens from the last kick, kept so the next kick can kill them. The last slot holds
    /// the return-to-rest tween.
    /// </summary>
    Tweener[] m_Tweeners = new Tweener[5];

    protected override bool GetIsVisible()
    {
        return !m_IsButtonBlocked;
    }

    protected override void Awake()
    {
        base.Awake();

        // The progress bar is drawn on the interaction button, so that button must be a
        // PulseButton.
        m_PulseButton = (PulseButton)ControllerManager.GetButton(ControllerManager.ButtonType.Interaction).m_Button;
        Checking.NullCheck(m_PulseButton, "PulseButton", this);
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        PlayerStatus.OnDeath -= OnDeath;
    }

    protected void Start()
    {
        // GetComponentsInChildren also returns components on this object itself, so this component
        // is removed before the rest are collected.
        var tmpObjects = GetComponentsInChildren<InteractiveObject>();
        if (tmpObjects != null)
        {
            var interrObjects = tmpObjects.ToList();
            interrObjects.Remove(this);
            foreach (var interrObj in interrObjects)
            {
                m_Objects.Add(interrObj.gameObject);
            }
        }

        // The collected objects stay inactive until FinishMiniGame shows them.
        ShowObjects(m_Objects, false);
    }

    protected override bool OnUse()
    {
        bool success = base.OnUse();
        if (!success) return false;

        // A use within one second of the last start or stop is ignored, even though base.OnUse
        // already succeeded.
        if (Time.time < m_BlockUse) return false;

        if (!m_GameIsRunning)
        {
            StartCoroutine(StartMiniGame());
        }
        else
        {
            StartCoroutine(StopMiniGame());
        }

        return true;
    }

    protected IEnumerator StartMiniGame()
    {
        // The drain loop starts right away, before the camera has arrived.
        StartCoroutine(DecreaseProgressBar(++m_FillingCoroutineID));

        m_BlockUse = Time.time + 1f;
        m_GameIsRunning = true;
        // Subscribed here and removed either by StopMiniGame for a living player or by OnDisable.
        PlayerStatus.OnDeath += OnDeath;

        DisablePlayer();
        var duration = MoveCamera();
        RepositionPlayer();
        // MoveCamera returns 1 s, so the waits are 0.3 s and then 0.7 s. Kicks are only counted
        // once the camera has reached the view point.
        yield return new WaitForSeconds(0.3f);

        m_IsButtonBlocked = true;

        // If the player dies during the camera move, the buttons are never hooked.
        if (IsPlayerDead())
            yield break;

        yield return new WaitForSeconds(duration - 0.3f);

        if (IsPlayerDead())
            yield break;

        var button_kick = ControllerManager.GetButton(ControllerManager.ButtonType.Interaction);
        button_kick.m_Button.enabled = true;
        button_kick.OnButtonStateChanged += KickButtonPressed;

        var button_exit = ControllerManager.GetButton(ControllerManager.ButtonType.Exit);
        button_exit.m_Button.enabled = true;
        button_exit.OnButtonStateChanged += ExitButtonPressed;
    }

    void ExitButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
    {
        if (Time.time < m_BlockUse) return;
        StartCoroutine(StopMiniGame());
    }

    protected IEnumerator StopMiniGame()
    {
        // Bumping the counter ends the drain loop, and the bar is frozen at the current progress.
        ++m_FillingCoroutineID;
        m_PulseButton.SetProgress(m_ActualProgress);

        var button_kick = ControllerManager.GetButton(ControllerManager.ButtonType.Interaction);
        button_kick.OnButtonStateChanged -= KickButtonPressed;
        var button_exit = ControllerManager.GetButton(ControllerManager.ButtonType.Exit);
        button_exit.OnButtonStateChanged -= ExitButtonPressed;

        // For a dead player the waits and the camera, weapon and control restore are skipped. Only
        // the buttons are disabled and the flags cleared.
        if (!IsPlayerDead())
        {
            yield return new WaitForSeconds(0.5f);
        }

        button_exit.m_Button.enabled = false;
        button_kick.m_Button.enabled = false;
        m_BlockUse = Time.time + 1f;
        m_GameIsRunning = false;

        if (!IsPlayerDead())
        {
            var duration = MoveCameraBack();
            yield return new WaitForSeconds(duration);

            PlayerStatus.OnDeath -= OnDeath;
            EnablePlayer();

            // The prompt stays hidden for a further 0.7 s after control returns, and only then is
            // m_IsButtonBlocked cleared.
            yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(0.7f));
        }

        button_exit.m_Button.enabled = false;
        button_kick.m_Button.enabled = false;
        m_IsButtonBlocked = false;
    }

    private bool IsPlayerDead()
    {
        // A missing player counts as dead.
        return PlayerStatus.Player == null || PlayerStatus.Player.GetHP() <= 0;
    }

    private void OnDeath()
    {
        StartCoroutine(StopMiniGame());
    }

    protected void FinishMiniGame()
    {
        AudioSource.PlayClipAtPoint(m_SuccessSound, m_Transform.position);
        StartCoroutine(StopMiniGame());

        // Disabling the component triggers OnDisable and drops the death handler. The StopMiniGame
        // coroutine started above still runs, because Unity does not stop coroutines when a
        // component is disabled.
        m_Door.animation.Play();
        ShowObjects(m_Objects, true);
        ShowObjects(m_DeactivateAfterSuccess, false);
        this.enabled = false;
    }

    protected void KickButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
    {
        // Progress only grows on TouchPhase.Began. With 0.07 per press and no drain, the 15th
        // press reaches 1.05 and finishes the game in the same callback.
        if (inButtonState.m_Phase == TouchPhase.Began)
        {
            KickDoor();
        }

        if (m_ActualProgress >= 1.0f)
        {
            FinishMiniGame();
        }
    }

    private void DisablePlayer()
    {
        // The current weapon is saved so that EnablePlayer can reactivate it.
        m_OldWeapon = PlayerStatus.Inventory.CurrentWeapon;
        PlayerStatus.Player.SetWeapon(WeaponDefs.WeaponID.Hands, true);

        PlayerStatus.Player.Camera.enabled = false;
        PlayerStatus.Player.GetComponent<vp_FPSController>().enabled = false;
        EnableControl(false);
    }

    private void EnablePlayer()
    {
        PlayerStatus.Inventory.ActivateWeapon(m_OldWeapon, true);
        EnableControl(true);
        PlayerStatus.Player.Camera.enabled = true;
        PlayerStatus.Player.GetComponent<vp_FPSController>().enabled = true;
    }

    private void RepositionPlayer()
    {
        var pos = m_ViewPoint.position;
        RaycastHit hitInfo;
        // The ray is cast 2 m straight down from the view point against layers 0 and 20. On a miss
        // the player is not moved, but the camera tween still runs.
        var hit = Physics.Raycast(pos, -Vector3.up, out hitInfo, 2f,
            1 | (1 << 20));
        if (!hit)
            return;

        var camTransform = PlayerStatus.Player.Camera.transform;
        var camPos = camTransform.position;
        var camRot = camTransform.rotation;

        var playerTransform = PlayerStatus.Player.transform;
        // The player is placed 1 cm above the hit point.
        playerTransform.position = hitInfo.point + 0.01f * Vector3.up;

        // The camera's world pose is put back so that moving the player does not shift the view
        // while it is being tweened.
        camTransform.position = camPos;
        camTransform.rotation = camRot;

        float yawAngle;
        float pitchAngle;
        // The camera's yaw and pitch are matched to the view point's forward direction, with pitch
        // stored negated.
        vp_FPSCamera.ComputeYawPitch(PlayerStatus.Player.Camera, m_ViewPoint.forward, out yawAngle, out pitchAngle);
        PlayerStatus.Player.Camera.Yaw = yawAngle;
        PlayerStatus.Player.Camera.Pitch = -pitchAngle;
    }

    private static void EnableControl(bool inEnable)
    {
        ControllerManager.MovingEnabled = inEnable;
        ControllerManager.LookingEnabled = inEnable;
        ControllerManager.ShootingEnabled = inEnable;
        ControllerManager.AbilityEnabled = inEnable;
    }

    protected float MoveCamera()
    {
        var transformCamera = PlayerStatus.Player.Camera.transform;
        // The local position is saved for MoveCameraBack, because the forward tween works in world
        // position and rotation.
        m_OldCameraLocalPos = transformCamera.localPosition;

        float kTime = 1f;
        var tml = new TweenParms()
        .Prop("position", m_ViewPoint.position)
        .Prop("rotation", m_ViewPoint.rotation)
        .Ease(EaseType.EaseInOutQuad);

        HOTween.To(transformCamera, kTime, tml);
        return kTime;
    }

    protected float MoveCameraBack()
    {
        var transformCamera = PlayerStatus.Player.Camera.transform;

        float kTime = 1f;
        // Only the local position is tweened back. The returned 1 s is the wait StopMiniGame uses
        // before re-enabling the player.
        var tml = new TweenParms()
        .Prop("localPosition", m_OldCameraLocalPos)
        .Ease(EaseType.EaseInOutQuad);

        HOTween.To(transformCamera, kTime, tml);
        return kTime;
    }

    protected void KickDoor()
    {
        // Sound and shake are limited to once every 0.3 s, but every press still adds progress.
        if (Time.time > m_NextKickSound)
        {
            // The int overload of Random.Range excludes its upper bound, so any clip index can be
            // picked. The array needs at least one clip.
            var kick = m_KickSounds[Random.Range(0, m_KickSounds.Length)];
            AudioSource.PlayClipAtPoint(kick, m_Transform.position);
            m_NextKickSound = Time.time + 0.3f;

            // The shake centre is the view point expressed in the player's local space.
            ShakeCamera(PlayerStatus.Player.transform.InverseTransformPoint(m_ViewPoint.position));
        }

        m_ActualProgress += m_Increase;
    }

    protected void ShakeCamera(Vector3 inOriginalPos)
    {
        // Tweens from the previous kick are killed so overlapping shakes do not fight over the
        // camera.
        foreach (var tweener in m_Tweeners)
        {
            if (tweener != null)
                tweener.Kill();
        }

        var delta = 0.06f;

        // With 5 slots this makes 4 jitter tweens of 0.05 s, starting at 0, 0.1, 0.2 and 0.3 s.
        // Each is offset up to ±0.06 up and right and 0.06 forward.
        for (int i = 0; i < m_Tweeners.Length - 1; ++i)
        {
            var randPos = Random.Range(-delta, delta) * Vector3.up + Random.Range(-delta, delta) * Vector3.right + delta * Vector3.forward;
            var tml = new TweenParms()
            .Prop("localPosition", inOriginalPos + randPos)
            .Ease(EaseType.EaseInOutBounce)
            .Delay(i * 0.1f);
            m_Tweeners[i] = HOTween.To(PlayerStatus.Player.Camera.transform, 0.05f, tml);
        }

        // The final slot returns the camera to the centre, starting at 0.4 s and taking 0.1 s.
        var tml0 = new TweenParms()
        .Prop("localPosition", inOriginalPos)
        .Ease(EaseType.EaseInOutBounce)
        .Delay(0.4f);
        m_Tweeners[m_Tweeners.Length - 1] = HOTween.To(PlayerStatus.Player.Camera.transform, 0.1f, tml0);
    }

    private IEnumerator DecreaseProgressBar(int inFillingCoroutineID)
    {
        while (inFillingCoroutineID == m_FillingCoroutineID)
        {
            // At 0.1 per second and a 0.02 s frame, progress drops by 0.002 per frame and never
            // goes below 0.
            m_ActualProgress -= m_DecreasePerSecond * Time.deltaTime;
            m_ActualProgress = Mathf.Max(0f, m_ActualProgress);
            m_PulseButton.SetProgress(m_ActualProgress);

            yield return null;
        }
    }

    private void ShowObjects(List<GameObject> inObjects, bool inShow)
    {
        foreach (var obj in inObjects)
        {
            obj.gameObject.SetActive(inShow);
        }
    }
}
