/*
 * Runs a boss charge attack. Charge starts a coroutine that may first pause and scream, then
 * steers toward the target at fast speed each frame until it comes close in front of the player or
 * a short raycast hits terrain. A terrain hit plays stun animations and turns the boss around. A
 * player hit kicks and damages the player, takes away control, lowers and turns the camera toward
 * the boss, moves the boss into place, and runs rounds of a BossMiniGame in which the player must
 * evade attack moves. Integer coroutine IDs for charging, camera look-at and hit sounds let an
 * increment stop older loops at their next check. m_HitPlayer is shared by the mini-game callbacks
 * and the hit-sound loop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BehaviorCharge : BehaviorSpecialBase
{
    
    /// <summary>
    /// Pairs an attack clip with the moves handed to BossMiniGame.Start. GetAttacks reads
    /// m_AttackMoves[0], so each entry needs at least one move.
    /// </summary>
    [System.Serializable()]
    public class AttackInfo
    {
        public string m_AttackAnimation;
        public BossMiniGame.AttackMove[] m_AttackMoves;
    }
    
    /// <summary>
    /// Length of each mini-game round, passed to BossMiniGame.Start.
    /// </summary>
    public float m_MiniGameDuration = 3.0f;
    
    /// <summary>
    /// Point the player camera is slerped toward in HandleLookingAt, after adding 0.4 units up.
    /// </summary>
    public Transform m_FocusPoint;
    
    /// <summary>
    /// These names index m_Animation directly, so each must name a clip on the Animation component;
    /// StopAnimation logs an error for a name it cannot find.
    /// </summary>
    public string m_Idle = "mo_normal-idle_a";
    public string m_MoveFast = "mo_normal-fastforward";
    
    public string m_StandToFast = "sp_normal#fastforward";   

    public string m_HitWall = "sp_hitwall_fastfoward#normal";
    public string m_HitWallIdle = "sp_HitWall_Idle";
    
    /// <summary>
    /// Played at the start of the mini game; its clip length is how long StartMiniGame waits before
    /// the first round. The Left/Right pairs below are chosen by m_KickedToRightSide.
    /// </summary>
    public string m_KneelOn = "sp_normal#ground";
    public string m_KneelToDeathLeft = "sp_ground#deadfrontLeft";
    public string m_KneelToDeathRight = "sp_ground#deadfrontRight";
    public string m_DeathToStandLeft = "sp_deadfrontLeft#normal";
    public string m_DeathToStandRight = "sp_deadfrontRight#normal";

    /// <summary>
    /// GetIndexCenterNotTwice returns indices 0 and 1 directly and treats index 1 as the center
    /// attack, so this needs at least two entries.
    /// </summary>
    public AttackInfo[] m_AttackInfo;
    
    public AudioClip m_HitSound;
    public AudioClip m_ChargeSound;
    public AudioClip m_HitWallSound;
    public AudioClip m_FistHitGroundSound;
    
    /// <summary>
    /// Scales the 100 kick damage and the 60 damage of each mini-game hit; taken from Human in
    /// Start when there is one, otherwise it stays 1.
    /// </summary>
    protected float m_DamageMultiplier = 1.0f;
    
    /// <summary>
    /// Camera local pose captured one second after the kick; EvadeCamera offsets from it and
    /// RecoverCamera tweens the position back to it.
    /// </summary>
    protected Vector3 m_CameraPosition;
    protected Vector3 m_CameraRotation;

    /// <summary>
    /// When true, the next move in PlayHitSounds damages the player. EvadeCamera clears it, and
    /// RecoverCamera and every processed move set it again, so one evade protects against one hit.
    /// </summary>
    private bool m_HitPlayer = true;
    /// <summary>
    /// Crossfade for attack clips; GetAttacks also subtracts it from each clip length, since
    /// consecutive clips overlap by this much.
    /// </summary>
    private float ATTACK_CROSSFADE_DURATION = 0.3f;
    
    /// <summary>
    /// Bumped by each Charge; HandleCharge and PrepareCharge keep the value they started with and
    /// quit when it no longer matches.
    /// </summary>
    private int m_ChargeCoroutineID = 0;
    /// <summary>
    /// Saved in DisablePlayer and reactivated in EnablePlayer.
    /// </summary>
    private WeaponDefs.WeaponID m_OldWeapon;
    
    /// <summary>
    /// Each increment ends the running HandleLookingAt loop; a new loop is started with a
    /// pre-increment so it gets the fresh value.
    /// </summary>
    private int m_LookAtCoorutineID = 0;
    /// <summary>
    /// Last camera tween from EvadeCamera or RecoverCamera, killed before starting the next one so
    /// two tweens never drive the camera at once.
    /// </summary>
    private Holoville.HOTween.Tweener m_CameraTweener;
    
    /// <summary>
    /// Incremented at the start and end of every round so a late PlayHitSounds loop stops at its
    /// next check.
    /// </summary>
    private int m_AttackSoundsCoroutineID = 0;
    
    /// <summary>
    /// History for GetIndexCenterNotTwice; kept across rounds and across charges.
    /// </summary>
    private bool was_center = false;
    private int  was_other = 0;
    
    /// <summary>
    /// Set by SelectKickSide and read by TryRecoverBigBadGuy to pick matching left or right clips.
    /// </summary>
    private bool m_KickedToRightSide = false;
    /// <summary>
    /// False only while TryRecoverBigBadGuy runs; HandleHitPlayer waits on it before returning.
    /// </summary>
    private bool m_BigBadGuyRecovered = true;
    
    protected virtual void Start()
    {
        Human human = GetComponent<Human>();
        if (human != null)
        {
            m_DamageMultiplier = human.DamageMultiplier;
        }
    }
    
    #region Charge
    
    /// <summary>
    /// The ID is incremented before the coroutine starts, so any older HandleCharge or
    /// PrepareCharge sees a mismatch and exits.
    /// </summary>
    public override void Charge(Transform inTarget)
    {
        base.Charge(inTarget);
        m_Target = inTarget;
        StartCoroutine(HandleCharge(++m_ChargeCoroutineID));
    }

    /// <summary>
    /// Sequence: prepare, steer until a collision, death or a newer charge, then resolve a wall or
    /// player hit and restore search and movement. If the loop ends for any other reason, neither
    /// flag is set and it goes straight to cleanup.
    /// </summary>
    private IEnumerator HandleCharge(int inCoroutineID)
    {
        m_IsCharging = true;
        m_CanCharge = false;

        PlayClip(m_ChargeSound);
        
        yield return StartCoroutine(PrepareCharge(inCoroutineID));
        
        // A newer Charge may have started during the preparation waits.
        if (m_ChargeCoroutineID != inCoroutineID)
            yield break;
        
        m_AIController.AgentEnabled = false;

        bool t_collided = false;
        bool p_collided = false;
        
        // For the first 0.7 seconds LookDirection keeps the value PrepareCharge set; after that it
        // is zeroed every frame.
        float stop_look_direction = Time.time + 0.7f;
        
        while (m_ChargeCoroutineID == inCoroutineID && !m_AIController.IsDead)
        {
            Vector3 dir = m_Target.position - m_Transform.position;
            float dist = dir.magnitude;
            Vector3 n_dir = dir / dist;
            
            // Turns the heading part of the way toward the target each frame. At 60 fps t is about
            // 0.167, so roughly a sixth of the remaining angle per frame; Slerp clamps t at 1 on
            // slow frames.
            Vector3 target_dir = Vector3.Slerp(m_Transform.forward, n_dir, Time.deltaTime * 10.0f);
            
            m_AIController.RequestedForwardVelocity = target_dir * m_AIController.FastSpeed;
            
            if (Time.time > stop_look_direction)
            {
                m_AIController.LookDirection = Vector3.zero; 
            }
            
            // The player check runs first, so if both collisions happen in the same frame the
            // player hit wins.
            p_collided = CheckPlayerCollision(dir, dist);
            if (p_collided) 
                break;
            
            t_collided = CheckTerrainCollision();
            if (t_collided)
                break;
            
            yield return null;
        }
        
        if (t_collided) 
        {
            yield return StartCoroutine(HandleHitWall());
        }
        else if (p_collided)
        {
            yield return StartCoroutine(HandleHitPlayer());
        }
        
        // Cleanup runs after either hit handler has finished, so the boss stays out of search mode
        // during the whole hit sequence.
        m_AIController.MovementStyle = AIController.EMovementStyle.SEARCH;
        
        m_Target = null;
        m_IsCharging = false;
        m_AIController.CanMove = true;
        
        // StartChecking is only called for a boss that is still alive.
        if (!m_AIController.IsDead)
            StartChecking(3.0f);
    }
    
    /// <summary>
    /// Half the time the boss waits a second, faces the target, screams and waits another second
    /// before charging; otherwise it charges at once.
    /// </summary>
    IEnumerator PrepareCharge(int inCoroutineID)
    {  
        m_AIController.RequestedForwardVelocity = Vector3.zero;
        m_AIController.CanSearch = false;
        
        if (UnityEngine.Random.Range(0.0f, 1.0f) < 0.50f)
        {
            m_AIController.CanMove = false;
            m_AIController.CanMove = true;
            yield return new WaitForSeconds(1.0f);
            
            // Checked after the first wait so a superseded charge does not scream.
            if (m_ChargeCoroutineID != inCoroutineID)
                yield break;
            
            m_AIController.CanMove = false;
            m_AIController.LookDirection = (m_Target.position - m_Transform.position).normalized;
            m_AIController.Scream(m_Target);
            
            yield return new WaitForSeconds(1.0f);
        }
        
        // Faces the target again right before the run, since the target may have moved during the
        // waits.
        m_AIController.LookDirection = (m_Target.position - m_Transform.position).normalized;
        
        if (m_ChargeCoroutineID != inCoroutineID)
            yield break;
        
        m_AIController.MovementStyle = AIController.EMovementStyle.CHARGE;
        
        // Starts the stand-to-run transition and rewinds the run cycle so it begins from its first
        // frame.
        PlayAnimation(m_StandToFast, 0.5f, false, 100); 
        m_Animation[m_MoveFast].time = 0.0f;
        
        m_AIController.CanMove = true;
    }
    
    #endregion
    
    #region Player Kicking
    
    /// <summary>
    /// Kicks the player, then, if the player and boss are both alive, takes control away, brings
    /// the boss to 1.5 units from the player and runs the mini game. The player is restored
    /// afterwards, and the method waits for the boss to finish recovering.
    /// </summary>
    IEnumerator HandleHitPlayer()
    {
        vp_FPSPlayer player = m_Target.GetComponent<vp_FPSPlayer>();
        if (player == null) 
        {
            Debug.LogError("WTF - vp_FPSPlayer is NULL!");
            yield break;
        }
        
        Destruction player_destruction = player.GetComponent<Destruction>();
        if (player_destruction == null) 
        {
            Debug.LogError("WTF - Destruction is NULL!");
            yield break;
        }
        
        KickPlayer(player, player_destruction);
        
        // compensate the player getting dead (killed in the previous step
        // in KickPlayer). We must exit. Otherwise, we end with screen being
        // black and boss being invincible.
        if (!IsSituationValid(player))
            yield break;
        
        // if the bullet time is running we need to force it to stop
        // else it's going to cause a lot of problems
        if (BulletTime.IsRunning())
            BulletTime.ForceStop ();
        
        // Control and the camera component stay disabled until EnablePlayer, or for good if the
        // player dies.
        DisablePlayer();
        MoveAndTurnCamera();
        
        // Keeps only the direction of the charge velocity at magnitude 0.5; a forward velocity of
        // 8 becomes 0.5 forward.
        m_AIController.RequestedForwardVelocity = 0.5f * m_AIController.RequestedForwardVelocity.normalized;
        m_AIController.MovementStyle = AIController.EMovementStyle.SEARCH;
        m_AIController.CanSearch = true;
        
        // Deadline for the approach loop below, compared against Time.time, so the boss cannot
        // chase forever.
        TimedObjectNotCompensate to = new TimedObjectNotCompensate(5.0f);
        bool is_at_place = false;
        
        Vector3 target = Vector3.zero; 
        Vector3 target_dir = Vector3.zero;
        
        yield return new WaitForSeconds(1.0f);
        
        // Captured after the one-second wait, when MoveAndTurnCamera's 0.5 s delay plus 0.5 s
        // lowering tween has finished, so evade offsets start from the lowered pose.
        m_CameraPosition = PlayerStatus.Player.Camera.transform.localPosition;
        m_CameraRotation = PlayerStatus.Player.Camera.transform.localRotation.eulerAngles;
        
        while (Time.time < to && !is_at_place)
        {
            yield return null;
            
            Vector3 player_pos = m_Target.position;
            target_dir = player_pos - m_Transform.position;
            float magnitude = target_dir.magnitude;
            target_dir /= magnitude;
            
            
            // Aims at a point 1.5 units short of the player on the line from the boss. Arrival is
            // reached once the boss is under 1.8 units away; with the player 5 units away, the
            // target is 3.5 units ahead.
            float offset_len = 1.5f;
            target = player_pos - offset_len * target_dir;
            
            is_at_place = magnitude - offset_len < 0.3f;
            
            m_AIController.SetNewTargetVector(target);
        }
        
        // don't forget to check if the player is still alive
        if (is_at_place && IsSituationValid(player))
        {
            m_AIController.LookDirection = target_dir;
            m_AIController.CanMove = false;
            m_AIController.CanSearch = false;
            
            // Closes the remaining gap with a 0.5 second tween so the boss stands exactly at the
            // chosen point.
            ForceMoveBigBadGuy(target, Vector3.zero);
            
            yield return StartCoroutine(StartMiniGame(player, player_destruction));
        }
        
        // A dead player only gets the look-at loop stopped; weapon, camera and control stay
        // disabled.
        if (player.GetHP() > 0.0f)
        {
            yield return StartCoroutine(RecoverPlayer());
            EnablePlayer();
        }
        else
        {
            EnableDeadPlayer();
        }
        
        // Keeps HandleCharge from resetting movement and search while the recovery animations
        // still play.
        while(!m_BigBadGuyRecovered)
        {
            yield return null;
        }
    }
    
    #endregion
    
    #region Moving the players and the Big Bad Guy
    
    /// <summary>
    /// Tweens the boss to inPos over 0.5 seconds with a circular ease-out.
    /// </summary>
    void ForceMoveBigBadGuy(Vector3 inPos, Vector3 inDir)
    {
        Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
        tp.Prop("position", inPos);
        
        tp.Ease(Holoville.HOTween.EaseType.EaseOutCirc);
        
        Holoville.HOTween.HOTween.To(m_Transform, 0.5f, tp);
    }
    
    #endregion
    
    #region Hitting Wall
    
    /// <summary>
    /// Stops the boss, plays the wall hit, shakes the camera 0.3 s in, and waits out the rest of
    /// the clip. The whole wait equals the clip length; a clip shorter than 0.3 s makes the second
    /// wait end at once.
    /// </summary>
    private IEnumerator HandleHitWall()
    {
        PlayClip(m_HitWallSound);
        
        m_AIController.UrgentStop();
        m_AIController.CanMove = false;
        
        m_AIController.LookDirection = Vector3.zero;

        float anim_dur = PlayAnimation(m_HitWall, 0.0f, true, 100).length;
        
        yield return new WaitForSeconds(0.3f);
        
        PlayerStatus.Player.Camera.DoBomb(0.1f);
            
        yield return new WaitForSeconds(anim_dur - 0.3f);
        
        StopAnimation(m_HitWall);    
        
        AnimationState state_hit = PlayAnimation(m_HitWallIdle, 0.0f, false, 100);
        // Fades the hit-wall idle clip toward zero weight over at most 0.25 seconds, or the clip
        // length if that is shorter.
        m_Animation.Blend(m_HitWallIdle, 0.0f, Mathf.Min(0.25f, state_hit.length));
        
        m_Animation[m_Idle].time = 0.0f;
        
        // 180 rotation
        m_Transform.rotation *= Quaternion.AngleAxis(180.0f, Vector3.up);
    }
    
    #endregion
    
    #region CheckCollisions
    
    /// <summary>
    /// Casts two parallel rays from a point one unit ahead and 0.3 up, shifted 0.2 to each side,
    /// each 0.9 long, so obstacles from 1 to 1.9 units ahead stop the charge.
    /// </summary>
    private bool CheckTerrainCollision()
    {
        Vector3 forward = m_Transform.forward;
        Vector3 pos = m_Transform.position + forward + 0.30f * m_Transform.up;
        
        Ray r_left  = new Ray(pos + 0.2f * m_Transform.right, forward);
        Ray r_right = new Ray(pos - 0.2f * m_Transform.right, forward);
        
        float dist = 0.9f;
        
        bool collision_occurred = Physics.Raycast(r_left, dist, 4097);
        if (collision_occurred)
        {
            return true;
        }
        
        collision_occurred = Physics.Raycast(r_right, dist, 4097);
        return collision_occurred;
        
    }

    /// <summary>
    /// True when the target is under 1.5 units away and in front of the boss; a player 1.2 units
    /// away but behind it gives a negative dot and no hit.
    /// </summary>
    private bool CheckPlayerCollision(Vector3 inDir, float inDist)
    {
        float dot = Vector3.Dot(m_Transform.forward, inDir);
        if (inDist < 1.5f && dot > 0.0f)
        {
            return true;
        }
        
        return false;
    }
    
    #endregion
    
    #region Play Animations
    
    /// <summary>
    /// Schedules each clip to start when the previous one is inFadeLen from its end, and returns
    /// the total span. Clips of 2.0 and 1.5 with fade 0.3 start at 0 and 1.7, and 3.2 is returned.
    /// </summary>
    private float PlayAnimations(List<AttackInfo> inAnims, float inFadeLen, int inLayer = 100)
    {
        float delay_sum = 0.0f;
        foreach (AttackInfo attinf in inAnims)
        {
            StartCoroutine(PlayAnimationDelayed(
                delay_sum, 
                attinf.m_AttackAnimation, 
                inFadeLen, 
                inLayer)
            );
            
            delay_sum += m_Animation[attinf.m_AttackAnimation].length - inFadeLen;
        }
   
        return delay_sum + inFadeLen;
    }
    
    /// <summary>
    /// A zero delay plays the clip in the same frame without yielding.
    /// </summary>
    IEnumerator PlayAnimationDelayed(float inDelay, string inName, float inFadeLen, int inLayer)
    {
        if (inDelay > 0.0f)
            yield return new WaitForSeconds(inDelay);
            
        PlayAnimation(inName, inFadeLen, false, inLayer);
    }
    
    /// <summary>
    /// Resets time, layer, wrap mode and weight before stopping, so the next play of this clip
    /// starts from its beginning.
    /// </summary>
    void StopAnimation(string inName)
    {
        AnimationState state = m_Animation[inName];
        if (state != null)
        {
            state.time = 0.0f;
            state.layer = 0;
            state.wrapMode = WrapMode.Default;
            state.weight = 0.0f;
            
            m_Animation.Stop(inName);
        }
        else
        {
            Debug.LogError("PlayAnimation() - Invalid Animation: " + inName);
        }
    }

    
    #endregion
    
    #region Player Control
    
    /// <summary>
    /// Saves the current weapon before switching to weapon 0; the camera component stays off while
    /// this class tweens and rotates its transform.
    /// </summary>
    private void DisablePlayer()
    {
        m_OldWeapon = PlayerStatus.Inventory.CurrentWeapon;
        
        PlayerStatus.Player.SetWeapon(0, true);
        
        PlayerStatus.Player.Camera.enabled = false;
        { 
            EnableControl(false);
        }
    }
    
    /// <summary>
    /// Stops the look-at loop and copies the camera's final yaw and pitch into Camera.Angle before
    /// re-enabling it, so it continues from where the scripted view left it.
    /// </summary>
    private void EnablePlayer()
    {
        m_LookAtCoorutineID ++;
        
        PlayerStatus.Inventory.ActivateWeapon(m_OldWeapon, true);
        { 
            EnableControl(true);
        }
        
        Vector3 camera_angle = PlayerStatus.Player.Camera.transform.eulerAngles;
        PlayerStatus.Player.Camera.Angle = new Vector2(camera_angle.y, camera_angle.x);
        PlayerStatus.Player.Camera.enabled = true;
    }
    
    /// <summary>
    /// Only ends the look-at loop; the dead player keeps controls and camera disabled.
    /// </summary>
    private void EnableDeadPlayer()
    {
        m_LookAtCoorutineID ++;
    }

    /// <summary>
    /// Toggles moving, looking, shooting and abilities together.
    /// </summary>
    private static void EnableControl(bool inEnable)
    {
        ControllerManager.MovingEnabled = inEnable;
        ControllerManager.LookingEnabled = inEnable;
        ControllerManager.ShootingEnabled = inEnable;
        ControllerManager.AbilityEnabled = inEnable;
    }

    #endregion
    
    #region Hit Player
    
    /// <summary>
    /// Pushes the player away and deals 100 melee damage scaled by m_DamageMultiplier, and shakes
    /// the camera only if the player survived.
    /// </summary>
    void KickPlayer(vp_FPSPlayer player, Destruction inPlayerDestruction)
    {
        PlayClip(m_HitSound);
        
        // apply small force to make player move back
        float force = 0.2f;
        
        Vector3 hit_dir = m_Target.position - m_Transform.position;
        hit_dir.Normalize();
        // The y component is set after normalizing, so a horizontal direction (1,0,0) becomes
        // (1,0.2,0) and the applied force is (0.2,0.04,0).
        hit_dir.y = 0.2f;
        
        player.Controller.AddForce(hit_dir * force);
        
        // figure out damage
        const float base_damage = 100.0f;
        
        Destruction.HitInfo hit_info = new Destruction.HitInfo(base.gameObject, m_Target.gameObject, 
                                                               m_Target.position, hit_dir, -hit_dir);
        
        inPlayerDestruction.DoDamage(base_damage * m_DamageMultiplier,
                                     Destruction.DamageType.Melee, hit_info);
        
        if (player.GetHP() > 0.0f)
            ShakeCameraAndLower();
    }

    /// <summary>
    /// Queues four 0.1 s bounce tweens at 0.1 s intervals with ranges 0.5, 0.4, 0.32 and 0.256,
    /// each centred 0.2 lower than the last. A final tween at 0.4 s settles the camera 0.8 below
    /// where it started.
    /// </summary>
    void ShakeCameraAndLower()
    {  
        Vector3 org_pos = PlayerStatus.Player.Camera.transform.localPosition;
        float shake_range = 0.5f;
        
        for (int i = 0; i < 4; ++i)
        {
            Vector3 rand = Random.Range(-shake_range, shake_range) * Vector3.up +
                           Random.Range(-shake_range, shake_range) * Vector3.right + 
                           Random.Range(-shake_range, shake_range) * Vector3.forward;
            
            Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
            tp.Prop("localPosition", org_pos + rand);
            tp.Ease(Holoville.HOTween.EaseType.EaseInOutBounce);
            tp.Delay(i * 0.1f);
            
            Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.transform, 0.1f, tp);
            shake_range *= 0.8f;
            
            org_pos.y -= 0.2f;
        }     
        
        Holoville.HOTween.TweenParms tp1 = new Holoville.HOTween.TweenParms();
        tp1.Prop("localPosition", org_pos);
        tp1.Ease(Holoville.HOTween.EaseType.EaseInOutBounce);
        tp1.Delay(0.4f);
        Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.transform, 0.1f, tp1);   
    }
    
    /// <summary>
    /// Lowers the camera another 0.4 after a 0.5 second delay, then starts turning the camera to
    /// the focus point and the player body toward the boss.
    /// </summary>
    void MoveAndTurnCamera()
    {
        Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
        tp.Prop("localPosition", -0.4f * Vector3.up, true);
        tp.Ease(Holoville.HOTween.EaseType.EaseOutCubic);
        tp.Delay(0.5f);
        
        Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.transform, 0.5f, tp);
        
        StartCoroutine(HandleLookingAt(++m_LookAtCoorutineID));
        StartCoroutine(RotatePlayerToBoss());
    }
    
    /// <summary>
    /// Raises the camera by 1.2 over one second, the 0.8 from ShakeCameraAndLower plus the 0.4 from
    /// MoveAndTurnCamera.
    /// </summary>
    void MoveCameraBack()
    {
        Holoville.HOTween.TweenParms tp1 = new Holoville.HOTween.TweenParms();
        tp1.Prop("localPosition", 1.2f * Vector3.up, true);
        tp1.Ease(Holoville.HOTween.EaseType.EaseInOutCubic);
        
        Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.transform, 1.0f, tp1);
    }
    
    /// <summary>
    /// Eases the camera rotation toward the focus point every frame, scaled by the player time
    /// multiplier, until m_LookAtCoorutineID changes.
    /// </summary>
    IEnumerator HandleLookingAt(int inLookAtCoorutineID)
    {
        Transform camera_transform = PlayerStatus.Player.Camera.transform;

        while (m_LookAtCoorutineID == inLookAtCoorutineID)
        {
            Vector3 focus_position = m_FocusPoint.position + 0.4f * Vector3.up;
            Vector3 look_dir = focus_position - camera_transform.position;
            look_dir.Normalize();
            
            Quaternion q = Quaternion.LookRotation(look_dir, Vector3.up);
            
            camera_transform.rotation = Quaternion.Slerp(camera_transform.rotation, q, 5.0f * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier);
            
            yield return null;
        }
    }
    
    /// <summary>
    /// Turns the player body toward the boss each frame until its forward is within about 18
    /// degrees (dot 0.95); this loop has no ID and ends only on alignment.
    /// </summary>
    IEnumerator RotatePlayerToBoss()
    {
        Transform pl_trans = PlayerStatus.Player.transform;
        
        float dot = 0.0f;
        
        do
        {
            Vector3 look_dir = m_Transform.position - pl_trans.position;
            look_dir.Normalize();
            
            Quaternion q = Quaternion.LookRotation(look_dir, Vector3.up);
            
            pl_trans.rotation = Quaternion.Slerp(pl_trans.rotation, q, 5.0f * Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier);
            
            yield return null;
            
            dot = Vector3.Dot(pl_trans.forward, look_dir);
        }
        while (dot < 0.95f);
    }
    
    #endregion

    #region Start Mini Game

    /// <summary>
    /// Forces bullet time, widens the FOV to 90 and plays the kneel clip. Rounds then repeat while
    /// both are alive, until at least five successes are counted or the boss dies. Success leads to
    /// the evade-and-kick; a dead player gets BeatHimToPieces. Time speed and FOV are restored at
    /// the end.
    /// </summary>
    private IEnumerator StartMiniGame(vp_FPSPlayer inPlayer, Destruction inPlayerDestruction)
    {
        // bullet time was not running
        if (!BulletTime.IsRunning())
        {
            BulletTime.ForceStart(float.MaxValue, 0.9f, 1.0f);
        }
        
        float old_fov = SetCameraFov(90.0f);
        
        int anims_count = m_AttackInfo.Length;
        
        List<AttackInfo> attack_anims = new List<AttackInfo>();
        
        float anim_duration = PlayFirstAnimations(anims_count, attack_anims);
        
        yield return new WaitForSeconds(anim_duration);
        
        int success_count = 5;
        bool mini_game_success = false;
        
        BossMiniGame.ResetSuccessCount();
        
        // Stops the look-at loop during the rounds so it does not override EvadeCamera's rotation
        // tweens.
        m_LookAtCoorutineID ++;
        
        while (IsSituationValid(inPlayer) && !mini_game_success)
        {   
            // With a minimum of 0.01, one pick is enough whenever its clip is at least 0.31
            // seconds long, so most rounds use a single attack.
            GetAttacks(anims_count, 0.01f, attack_anims);
            
            AttackInfo attack_info = attack_anims[0];
                
            AnimationState anim_state = PlayAnimation(attack_info.m_AttackAnimation, 
                                                      ATTACK_CROSSFADE_DURATION, 
                                                      false, 101);
            
            // Runs next to the mini game and deals damage at each move time unless an evade
            // cleared m_HitPlayer.
            StartCoroutine(PlayHitSounds(attack_info, inPlayerDestruction, 
                                         ++m_AttackSoundsCoroutineID));
            
            yield return StartCoroutine(
                BossMiniGame.Start(attack_info.m_AttackMoves, anim_state, m_MiniGameDuration, success_count,
                                   new BossMiniGame.CallBackDelegate(EvadeCamera),
                                   new BossMiniGame.CleanUpDelegate(RecoverCamera))
                );
            
            // A boss death also ends the loop as a success.
            mini_game_success = BossMiniGame.GetSuccessCount() >= success_count || m_AIController.IsDead;
            
            // Stops this round's PlayHitSounds if it is still waiting when the next round begins.
            ++m_AttackSoundsCoroutineID;
        }
        
        // Turns the camera back to the focus point for the ending.
        StartCoroutine(HandleLookingAt(++m_LookAtCoorutineID));
        
        if (mini_game_success && attack_anims.Count > 0)
        {
            yield return StartCoroutine(EvadeAndKickBoss());
            // Recovery runs on its own; HandleHitPlayer waits for it through m_BigBadGuyRecovered.
            StartCoroutine(TryRecoverBigBadGuy(inPlayerDestruction));
        }
        
        if (inPlayer.GetHP() <= 0.0f)
        {
            yield return StartCoroutine(BeatHimToPieces(inPlayerDestruction));
        }

        // clean your mess
        if (BulletTime.IsRunning())
        {
            BulletTime.ForceStop();
        }
        else
        {   // bullet time was not even running - so clean it completely - it may be canceled in the middle
            TimeManager.SetTimeSpeed(1.0f, 1.0f, 1.0f);
        }
            
        // Tweens the FOV back to the value saved when the mini game began.
        SetCameraFov(old_fov);
    }
    
    /// <summary>
    /// Callback handed to BossMiniGame.Start. It clears m_HitPlayer so the next move misses, then
    /// tweens the camera 0.3 units left or right with a 20 degree roll, or 0.3 back for a center
    /// attack.
    /// </summary>
    void EvadeCamera(BossMiniGame.AttackMove inAttackMove, float inTime)
    {
        m_HitPlayer = false;
        if (m_CameraTweener != null)
            m_CameraTweener.Kill();
        
        Vector3 relative_pos = Vector3.zero;
        Vector3 relative_rot = Vector3.zero;
        
        switch (inAttackMove.m_Position)
        {
            case BossMiniGame.AttackPosition.Left:
                relative_pos = 0.3f * Vector3.left;
                relative_rot = new Vector3(0, 0, -20);
                break;
            case BossMiniGame.AttackPosition.Right:
                relative_pos = 0.3f * Vector3.right;
                relative_rot = new Vector3(0, 0, 20);
                break;
            case BossMiniGame.AttackPosition.Center:
                relative_pos = 0.3f * Vector3.back;
                break;   
        }
        
        Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
        tp.Prop("localPosition", m_CameraPosition + relative_pos);
        tp.Prop("localRotation", m_CameraRotation + relative_rot);
        tp.Ease(Holoville.HOTween.EaseType.EaseOutBack);
        
        // Duration is the given time scaled by the world time scale and shortened by a fifth, so
        // the dodge finishes before the allotted time.
        m_CameraTweener = Holoville.HOTween.HOTween.To(
            PlayerStatus.Player.Camera.transform, 
            inTime * TimeManager.WorldTimeScale * 0.8f, 
            tp
            );
    }
    
    /// <summary>
    /// Clean-up callback for BossMiniGame.Start; re-arms hits and tweens only the camera position
    /// back to the captured pose.
    /// </summary>
    void RecoverCamera(float inTime)
    {
        if (m_CameraTweener != null)
            m_CameraTweener.Kill();
        
        m_HitPlayer = true;
        
        Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
        tp.Prop("localPosition", m_CameraPosition);
        tp.Ease(Holoville.HOTween.EaseType.EaseInOutQuad);
        
        m_CameraTweener = Holoville.HOTween.HOTween.To(
            PlayerStatus.Player.Camera.transform, 
            inTime * TimeManager.WorldTimeScale, 
            tp
        );
    }
    
    /// <summary>
    /// Plays one more attack on the dead player, waits until its first move time, then slows time
    /// to 0.01 and waits ten seconds.
    /// </summary>
    IEnumerator BeatHimToPieces(Destruction inPlayerDestruction)
    {  
        List<AttackInfo> attack_anims = new List<AttackInfo>();
        GetAttacks(m_AttackInfo.Length, 0.01f, attack_anims);
        
        AttackInfo attack_info_slow = attack_anims[0];
        
        
        PlayAnimation(attack_info_slow.m_AttackAnimation,
                      ATTACK_CROSSFADE_DURATION,
                      false, 101);
        
        StartCoroutine(PlayHitSounds(attack_info_slow, inPlayerDestruction, ++m_AttackSoundsCoroutineID));
        
        yield return new WaitForSeconds(attack_info_slow.m_AttackMoves[0].m_MoveDuration);
        
        TimeManager.SetTimeSpeed(0.01f, 0.5f, 0.01f);
        
        yield return new WaitForSeconds(10.0f);
    }
    
    /// <summary>
    /// Move durations are times from the start of the attack, so it waits only the difference;
    /// moves at 0.4 and 0.9 give waits of 0.4 and 0.5. Moves with a negative duration are skipped.
    /// </summary>
    IEnumerator PlayHitSounds(AttackInfo inInfo, Destruction inPlayerDestruction, int inAttackSoundsCoroutineID)
    {  
        float prev_dur = 0.0f;
        
        Vector3 original_pos = PlayerStatus.Player.Camera.transform.localPosition;

        foreach (BossMiniGame.AttackMove at in inInfo.m_AttackMoves)
        {
            if (at.m_MoveDuration < 0.0f)
                continue;
            
            yield return new WaitForSeconds(at.m_MoveDuration - prev_dur);
            
            // The ID check comes after each wait, so a finished round stops this loop before it
            // can deal damage.
            if (inAttackSoundsCoroutineID != m_AttackSoundsCoroutineID) 
                yield break;
            
            AudioManager.PlayAttack(m_Transform, AudioManager.EnemyType.BigBadGuy);
            
            prev_dur = at.m_MoveDuration;
            
            if (m_HitPlayer)
            {
                Destruction.HitInfo hit_info = new Destruction.HitInfo(base.gameObject, 
                                                                       m_Target.gameObject, 
                                                                       m_Target.position, 
                                                                       - m_Target.up, 
                                                                       m_Target.up);
                
                // 60 damage per landed move, scaled by m_DamageMultiplier.
                inPlayerDestruction.DoDamage(60 * m_DamageMultiplier, Destruction.DamageType.Bullet, hit_info);
                
                ShakeCamera(original_pos);

                AudioSource asource = SPMaterialDynamic.PlaySoundImpact(
                    SoundParticleTable.SoundID.flesh1,
                    SoundParticleTable.SoundID.concrete3,
                    m_Target.position,
                    1.0f,
                    1.0f);
                
                if (asource != null)
                    TimeManager.RegisterPlayerObject(asource, false);
            }
            else
            {
                AudioSource.PlayClipAtPoint(m_FistHitGroundSound, m_Transform.position);
            }
            
            // Re-arms after every move, so an evade covers only the next hit.
            m_HitPlayer = true;
        }
    }
    
    /// <summary>
    /// Locks the boss's movement, screaming and searching, then shakes the camera with ranges 0.2,
    /// 0.16, 0.128 and 0.1024 and returns it to inOriginalPos after 0.4 seconds.
    /// </summary>
    void ShakeCamera(Vector3 inOriginalPos)
    {
        m_AIController.CanMove = false;
        m_AIController.CanScream = false;
        m_AIController.CanSearch = false;
        
        float shake_range = 0.2f;
        
        for (int i = 0; i < 4; ++i)
        {
            Vector3 rand = Random.Range(-shake_range, shake_range) * Vector3.up +
                           Random.Range(-shake_range, shake_range) * Vector3.right + 
                           Random.Range(-shake_range, shake_range) * Vector3.forward;
            
            Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
            tp.Prop("localPosition", inOriginalPos + rand);
            tp.Ease(Holoville.HOTween.EaseType.EaseInOutBounce);
            tp.Delay(i * 0.1f);
            
            Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.transform, 0.1f, tp);
            shake_range *= 0.8f;
        }     
        
        Holoville.HOTween.TweenParms tp1 = new Holoville.HOTween.TweenParms();
        tp1.Prop("localPosition", inOriginalPos);
        tp1.Ease(Holoville.HOTween.EaseType.EaseInOutBounce);
        tp1.Delay(0.4f);
        Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.transform, 0.1f, tp1);   
    }
    
    #endregion
    
    #region Attacks
    
    /// <summary>
    /// Plays the kneel clip with a one-second fade and returns its length for the caller to wait
    /// on.
    /// </summary>
    float PlayFirstAnimations(int anims_count, List<AttackInfo> outAttackAnims)
    {
        float fall_time = PlayAnimation(m_KneelOn, 1.0f, true, 100).length;
        
        return fall_time;
    }
    
    /// <summary>
    /// Clears the list and appends picks until the summed clip lengths, each minus the crossfade,
    /// reach inMinimalTime. It returns that sum.
    /// </summary>
    float GetAttacks(int inAnimsCount, float inMinimalTime, List<AttackInfo> outAttackAnims)
    {
        outAttackAnims.Clear();
        
        float time_sum = 0.0f;
        
        while (time_sum < inMinimalTime)
        {
            
            int index = GetIndexCenterNotTwice(inAnimsCount, ref was_center, ref was_other);
            
            AttackInfo attinf = m_AttackInfo[index];
            outAttackAnims.Add(attinf);
            
            time_sum += m_Animation[attinf.m_AttackAnimation].length - ATTACK_CROSSFADE_DURATION;

            // A pick whose first move is a center attack also counts as center, even if it did not
            // come from index 1.
            if (attinf.m_AttackMoves[0].m_Position == BossMiniGame.AttackPosition.Center)
            {
                was_center = true;
            }
        }
        
        return time_sum;
    }
    
    /// <summary>
    /// Index 1 is the center attack. After two other picks it forces index 1; right after a center
    /// it forces index 0. Otherwise it picks randomly from 0 to inAnimsCount-1. Random 2, random 0,
    /// then forced 1 and forced 0 is one such run.
    /// </summary>
    static int GetIndexCenterNotTwice(int inAnimsCount, ref bool inOutWasCenter, ref int inOutWasOther)
    {
        if (inOutWasOther >= 2)
        {
            inOutWasCenter = true;
            inOutWasOther = 0;
            
            return 1;
        }
        
        if (inOutWasCenter)
        {
            inOutWasCenter = false;
            inOutWasOther = 1;
            
            return 0;
        }
        
        
        int index = Random.Range(0, inAnimsCount);
        
        inOutWasCenter = (index == 1);
        
        if (inOutWasCenter == false)
            ++inOutWasOther;
        
        return index;
    }

    #endregion
    
    #region Recovery the bastard
    
    /// <summary>
    /// Waits for the kneel-to-death clip, then plays the matching stand-up clip on layer 102. After
    /// the 0.4 s crossfade it stops the kneel clips and waits the rest of the clip minus another
    /// 0.4. It then shifts the boss 0.8 units to the kicked side, since the clip leaves it offset.
    /// </summary>
    IEnumerator TryRecoverBigBadGuy(Destruction inPlayerDestruction)
    {
        float dir_multiplier = 0;
        string clip_kneel_to_death;
        string clip_death_to_stand;
        
        if (m_KickedToRightSide)
        {
            clip_kneel_to_death = m_KneelToDeathRight;   
            clip_death_to_stand = m_DeathToStandRight;
            
            dir_multiplier = 1.0f;
        }
        else
        {
            clip_kneel_to_death = m_KneelToDeathLeft;
            clip_death_to_stand = m_DeathToStandLeft;
            
            dir_multiplier = -1.0f;
        }
        
        m_BigBadGuyRecovered = false;
        
        yield return new WaitForSeconds(m_Animation[clip_kneel_to_death].length);

        // A boss killed while down skips the stand-up but still clears the flag HandleHitPlayer
        // waits on.
        if (m_AIController.IsDead)
        {
            m_BigBadGuyRecovered = true;
            yield break;
        }
        
        float cross_fade = 0.4f;
        
        float wake_up_dur = PlayAnimation(clip_death_to_stand, cross_fade, false, 102).length;
        yield return new WaitForSeconds(cross_fade);
        
        
        StopAnimation(m_KneelOn);
        StopAnimation(clip_kneel_to_death);
        
        
        // A 2.0 second stand-up clip gives 1.2 here, so 1.6 seconds are waited in total before the
        // 0.4 second offset tween starts.
        float remaining_time = wake_up_dur - cross_fade - cross_fade;
      
        if (remaining_time > 0)
        {
            yield return new WaitForSeconds(remaining_time);
        }
        
        CompensateAnimationOffset(dir_multiplier * 0.8f *  m_Transform.right, cross_fade);
        
        m_BigBadGuyRecovered = true;
    }
    
    
    /// <summary>
    /// Relative position tween over inTime with the default ease.
    /// </summary>
    void CompensateAnimationOffset(Vector3 inDir, float inTime)
    {
        Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
        tp.Prop("position", inDir, true);
        Holoville.HOTween.HOTween.To(m_Transform, inTime, tp);
    }
    #endregion
    #region FOV Helper
    /// <summary>
    /// Returns the FOV from before the one-second tween, so the caller can restore it later.
    /// </summary>
    private float SetCameraFov(float inFov)
    {
        float temp = PlayerStatus.Player.Camera.camera.fieldOfView;
        
        Holoville.HOTween.TweenParms tp = new Holoville.HOTween.TweenParms();
        tp.Prop("fov", inFov);
        tp.Ease(Holoville.HOTween.EaseType.EaseInOutCubic);
        
        Holoville.HOTween.HOTween.To(PlayerStatus.Player.Camera.camera, 1.0f, tp);   
        
        return temp;
    }
    
    #endregion
    #region Evade and Kick
    IEnumerator EvadeAndKickBoss()
    {
        // force weapon to paralyzer so the player will not get hurt by
        // a bullet after having evaded
        PlayerStatus.Inventory.ActivateWeapon(WeaponDefs.WeaponID.Paralyzer, true);
        
        // evade
        yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(0.8f));

        // Resets the fire cooldown so the forced shot below is not blocked.
        PlayerStatus.Player.CurrentShooter.NextAllowedFireTime = Time.time;
        bool need_reload;
        PlayerStatus.Player.CurrentShooter.Fire(PlayerStatus.Player, out need_reload);
        
        yield return StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(0.2f));
        
        // Side is chosen after the shot, and the matching kneel-to-death clip plays on layer 101.
        m_KickedToRightSide = SelectKickSide();
        
        if (m_KickedToRightSide)
        {
            PlayAnimation(m_KneelToDeathRight, 0.3f, true, 101);  
        }
        else
        {
            PlayAnimation(m_KneelToDeathLeft, 0.3f, true, 101);
        }
    }
    
    /// <summary>
    /// Picks a random side, casts a 1.7 unit ray sideways from half a unit up and out, and flips to
    /// the other side if it hits. Returns true for right; the flipped side is not tested again.
    /// </summary>
    bool SelectKickSide()
    {
        float rand = Random.Range(0.0f, 1.0f);
        
        int dir = (rand < 0.5f) ? -1 : 1;
        
        Ray r = new Ray(
            m_Transform.position + 0.5f * Vector3.up + 0.5f * dir * m_Transform.right, 
            dir * m_Transform.right
        );
        
        float dist = 1.7f;
        
        bool collision_occurred = Physics.Raycast(r, dist, 12289);
        if (collision_occurred)
        {
            dir *= -1;
        }
        
        return dir > 0;
    }
    #endregion
    #region AI Helper function
    /// <summary>
    /// Raises the camera, then after one second stops the look-at loop and shakes the camera.
    /// </summary>
    private IEnumerator RecoverPlayer()
    {
        MoveCameraBack();
        
        yield return new WaitForSeconds(1.0f);
        
        m_LookAtCoorutineID ++;
        
        PlayerStatus.Player.Camera.DoBomb(0.1f);
    }
    #endregion
    
    #region Debug
    /// <summary>
    /// True only while the player has HP above zero and the boss is alive; it gates the mini-game
    /// rounds and the approach outcome.
    /// </summary>
    private bool IsSituationValid(vp_FPSPlayer inPlayer)
    {
        if (inPlayer.GetHP() <= 0.0f)
        {
            return false;
        }
        if (m_AIController.IsDead)
        {
            return false;
        }
        return true;
    }
    #endregion
}
