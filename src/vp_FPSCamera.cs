/*
 * Drives a first-person camera from look input, physical spring effects and the weapons parented
 * under it. Look events from ControllerManager store the axis values, Update smooths them into yaw
 * and pitch, and LateUpdate applies yaw to the parent and yaw plus pitch to this camera, then adds
 * spring roll. FixedUpdate turns landings, strafing, head bob, shakes and earthquakes into forces
 * on three springs (absolute position, additive position, additive rotation), steps them, then
 * pushes the camera out of geometry. Awake sorts the child weapons by name, registers them in the
 * inventory with 1-based ids and hides them; SwitchWeapon and SetWeapon later show one by id. The
 * springs exist only after Awake, so Refresh, Start and every AddForce depend on it having run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class vp_FPSCamera : vp_Component
{
	public delegate void BobStepDelegate();
	public delegate void WeaponSwitchDelegate();
	/// <summary>
	/// Turn180 tweens this property through its name string, so renaming it breaks the 180-degree
	/// turn.
	/// </summary>
	public float Yaw {
		get { return m_Yaw; }
		set { m_Yaw = value; }
	}
	public float Pitch {
		get { return m_Pitch; }
		set { m_Pitch = value; }
	}
	public int CurrentWeaponID {
		get { return m_CurrentWeaponID; }
	}
	public vp_FPSWeapon CurrentWeapon {
		get { return m_CurrentWeapon; }
	}
	public vp_FPSShooter CurrentShooter {
		get { return m_CurrentShooter; }
	}
	public List<GameObject> Weapons {
		get { return m_Weapons; }
	}
	public AudioListener AudioListener {
		get { return m_AudioListener; }
	}
	public Vector3 PositionSpring {
		get { return m_PositionSpring.State; }
	}

	/// <summary>
	/// UpdateMouseLook clamps MouseSmoothSteps to 1..20 and MouseSmoothWeight to 0..1 every frame,
	/// overwriting out-of-range inspector values.
	/// </summary>
	public Vector2 MouseSensitivity = new Vector2(5.0f, 5.0f);
	public int MouseSmoothSteps = 10;
	public float MouseSmoothWeight = 0.5f;
	public bool MouseAcceleration = false;
	public float MouseAccelerationThreshold = 0.4f;

	/// <summary>
	/// Holds the latest look axis values; OnLook writes them (zero while dead) and UpdateMouseLook
	/// reads them once per frame.
	/// </summary>
	protected Vector2 m_MouseMove = Vector2.zero;
	protected List<Vector2> m_MouseSmoothBuffer = new List<Vector2>();
	protected vp_Spring m_PositionSpring = null;
	protected vp_Spring m_PositionSpring2 = null;
	protected float m_Pitch = 0.0f;
	protected float m_Yaw = 0.0f;
	protected vp_Spring m_RotationSpring = null;
	/// <summary>
	/// Taken from the root object in Awake; every FixedUpdate path dereferences it.
	/// </summary>
	protected vp_FPSController Controller;

	public float RenderingFieldOfView = 60f;


	public float RenderingZoomDamping = 0.5f;

	/// <summary>
	/// FixedUpdate keeps blending the field of view only while this compares greater than
	/// Time.time; Zoom replaces it to restart the blend.
	/// </summary>
	protected TimedObject m_FinalZoomTime = new TimedObjectPlayer();

	public Vector3 PositionOffset = new Vector3(0.0f, 1.75f, 0.1f);

	/// <summary>
	/// Lower bound on local y, enforced both by DoCameraCollision and as the position spring's
	/// MinState in Refresh.
	/// </summary>
	public float PositionGroundLimit = -1.5f;

	public float PositionSpringStiffness = 0.01f;

	/// <summary>
	/// Refresh stores damping as one minus this value, so 0.25 becomes 0.75.
	/// </summary>
	public float PositionSpringDamping = 0.25f;

	public float PositionSpring2Stiffness = 0.95f;

	public float PositionSpring2Damping = 0.25f;

	public float PositionKneeling = 0.025f;

	public Vector2 RotationPitchLimit = new Vector2(-90f, 90f);

	/// <summary>
	/// With the default ±360 and the single wrap in UpdateMouseLook, yaw is effectively unbounded.
	/// </summary>
	public Vector2 RotationYawLimit = new Vector2(-360f, 360f);

	public float RotationSpringStiffness = 0.01f;

	public float RotationSpringDamping = 0.25f;

	public float RotationKneeling = 0.025f;

	public float RotationStrafeRoll = 0.01f;

	/// <summary>
	/// Added to yaw and subtracted from pitch in LateUpdate; the Angle setter resets it to zero.
	/// </summary>
	protected Vector2 m_InitialRotation = Vector2.zero;

	public Vector3 ShakeAmplitude = new Vector3(10.0f, 10.0f, 0.0f);

	public float ShakeSpeed = 0f;

	/// <summary>
	/// Last shake offset already added to yaw and pitch, kept so UpdateShakes can remove it before
	/// applying the next one.
	/// </summary>
	protected Vector3 m_Shake = Vector3.zero;

	/// <summary>
	/// In DoBob, x drives position X, y drives position Y (negated), z drives position Z and w
	/// drives roll; if either vector is all zero, bob is skipped.
	/// </summary>
	public Vector4 BobRate = new Vector4(0f, 0f, 0f, 0f);

	public Vector4 BobAmplitude = new Vector4(0f, 0f, 0f, 0f);

	public float BobInputVelocityScale = 1f;

	public float BobMaxInputVelocity = 1000f;

	/// <summary>
	/// Minimum scaled bob speed (squared velocity) below which DetectBobStep neither fires nor
	/// updates its edge state.
	/// </summary>
	public float BobStepThreshold = 10f;

	public BobStepDelegate BobStepCallback = null;

	protected float m_LastUpBob = 0;

	protected bool m_BobWasElevating = false;

	protected Vector2 m_EarthQuakeMagnitude = Vector2.zero;

	protected float m_EarthQuakeWeaponShakeFactor = 1f;

	protected float m_EarthQuakeCameraRollFactor = 0f;

	/// <summary>
	/// Most negative vertical velocity seen since the last landing; updated every fixed step and
	/// reset only on landing.
	/// </summary>
	protected float m_HighestFallSpeed = 0f;

	protected bool m_WasGroundedLastFrame = false;

	protected float m_EarthQuakeTime = 0f;

	protected GameObject m_WeaponCamera = null;

	/// <summary>
	/// 1-based index into m_Weapons; 0 means no weapon is wielded.
	/// </summary>
	protected int m_CurrentWeaponID = 0;

	protected vp_FPSWeapon m_CurrentWeapon = null;

	protected vp_FPSShooter m_CurrentShooter = null;

	protected List<GameObject> m_Weapons = new List<GameObject>();

	/// <summary>
	/// The lower and raise stages of SwitchWeapon each run on one of these timers;
	/// CancelWeaponSwitch cancels both.
	/// </summary>
	protected vp_Timer m_SwitchWeaponTimer = null;

	protected vp_Timer m_ShowWeaponTimer = null;

	protected AudioListener m_AudioListener = null;

	/// <summary>
	/// Kept so Turn180 ignores new requests while a turn tween is still running.
	/// </summary>
	private Holoville.HOTween.Tweener m_Tweener = null;

	private bool m_IsDeath = false;

	/// <summary>
	/// Orders weapons by lower-cased name, which fixes their ids in Awake; for example "Rifle" and
	/// "pistol" give pistol id 1 and rifle id 2.
	/// </summary>
	public class WeaponComparer : IComparer
	{
		public WeaponComparer() {}
		int IComparer.Compare(object x, object y)
		{
			string nameX = ((GameObject)x).name.ToLower();
			string nameY = ((GameObject)y).name.ToLower();
			return nameX.CompareTo(nameY);
		}
	}
	private void Awake()
	{
		base.Awake();
		Controller = transform.root.GetComponent<vp_FPSController>();
		// SetAngle maps editor pitch above 90 to negative and then flips its sign, so an euler x
		// of 350 becomes m_Pitch 10.
		float editorYaw = this.transform.eulerAngles.y;
		float editorPitch = this.transform.eulerAngles.x;
		this.SetAngle(editorYaw, editorPitch);
		if(float.IsNaN(m_InitialRotation.x))
			m_InitialRotation.x = 0f;
		if(float.IsNaN(m_InitialRotation.y))
			m_InitialRotation.y = 0f;
		// The parent and its direct children go on layer 30, which the next line drops, along with
		// 31, from this camera's culling mask.
		transform.parent.gameObject.layer = 30;
		foreach(Transform child in transform.parent.transform)
			child.gameObject.layer = 30;
		camera.cullingMask &= ~((1<<30) | (1<<31));
		camera.depth = 0;
		Camera cam = null;
		// The first child camera becomes the weapon camera: drawn after this one (depth 1),
		// clearing only depth so it overlays, and rendering only layers 29 and 31.
		foreach (Transform child in transform) {
			cam = (Camera)child.GetComponent(typeof(Camera));
			if (cam != null) {
				cam.transform.localPosition = Vector3.zero;
				cam.transform.localEulerAngles = Vector3.zero;
				cam.clearFlags = CameraClearFlags.Depth;
				cam.cullingMask = (1<<29) | (1<<31);
				cam.depth = 1;
				cam.farClipPlane = 100;
				cam.nearClipPlane = 0.01f;
				cam.fieldOfView = 60f;
				m_WeaponCamera = cam.gameObject;
				break;
			}
		}
		// Called without includeInactive, so only active weapons are collected.
		vp_FPSWeapon[] gos = GetComponentsInChildren<vp_FPSWeapon>();
		
		foreach(vp_FPSWeapon g in gos)
		{
			m_Weapons.Insert(m_Weapons.Count, g.gameObject);			
		}
			
		IComparer cpr = new WeaponComparer();
		m_Weapons.Sort(new System.Comparison<GameObject>(cpr.Compare));
		// Ids start at 1 to match m_CurrentWeaponID, where 0 means no weapon.
		int i = 1;
		foreach(GameObject g in m_Weapons)
		{
			vp_FPSWeapon weapon = g.GetComponent<vp_FPSWeapon>();
			
			vp_FPSShooter shooter =weapon.GetComponent<vp_FPSShooter>() ;
			// Weapons without a shooter are registered with zero ammo.
			int totalAmmo = shooter == null ? 0 : shooter.TotalAmmoMaxCount;
			int ammo = shooter == null ? 0 : shooter.AmmoMaxCount;

			// A weapon already in the inventory keeps its stored data and only gets its new index.
			if(!PlayerStatus.Inventory.IsWeaponRegistered(weapon.m_WeaponID))
			{
				PlayerStatus.Inventory.RegisterWeapon(i, weapon.m_WeaponID, ammo, totalAmmo);
			}
			else
			{
				PlayerStatus.Inventory.UpdateUC_ID(weapon.m_WeaponID, i);
			}
			
			// Every weapon starts hidden; SetWeapon activates the chosen one.
			weapon.gameObject.SetActive(false);
			++i;
			
		}
		// The first spring rests at PositionOffset; the second adds on top of it. LateUpdate
		// overwrites this transform's rotation every frame and re-adds only the rotation spring's
		// z (roll).
		m_PositionSpring = new vp_Spring(base.gameObject.transform, vp_Spring.TransformType.Position);
		m_PositionSpring.MinVelocity = 0.00001f;
		m_PositionSpring.RestState = PositionOffset;
		m_PositionSpring2 = new vp_Spring(base.gameObject.transform, vp_Spring.TransformType.PositionAdditive);
		m_PositionSpring2.MinVelocity = 0.00001f;
		m_RotationSpring = new vp_Spring(base.gameObject.transform, vp_Spring.TransformType.RotationAdditive);
		m_RotationSpring.MinVelocity = 0.00001f;
		m_AudioListener = (AudioListener)base.gameObject.AddComponent("AudioListener");
	}
	private void OnLook(ControllerManager.DoubleAxisInfo inDoubleAxis)
	{
        // Input is zeroed rather than skipped while dead, so the smoothing buffer drains instead
        // of repeating the last move.
        if (!m_IsDeath)
        {
		    m_MouseMove.x = inDoubleAxis.m_AxisHorizontal.m_ActualValue;
		    m_MouseMove.y = inDoubleAxis.m_AxisVertical.m_ActualValue;
        }
        else
        {
            m_MouseMove.x = 0;
            m_MouseMove.y = 0;
        }
	}
	private void OnTurn180Left(ControllerManager.ButtonStateInfo inButtonState)
	{
		// Only the Began phase triggers, so holding the button turns once.
		if(inButtonState.m_Phase == TouchPhase.Began)
			Turn180(true);
	}
	private void OnTurn180Right(ControllerManager.ButtonStateInfo inButtonState)
	{
		if(inButtonState.m_Phase == TouchPhase.Began)
			Turn180(false);
	}
	private void Turn180(bool inToLeft)
	{
		if(m_Tweener != null && !m_Tweener.destroyed)
			return;
		
		Holoville.HOTween.TweenParms tweenParam = new Holoville.HOTween.TweenParms();
		
		// Left is -180, right +180, applied relative to the current yaw over 0.7 seconds scaled by
		// the player time multiplier.
		float mult = inToLeft ? -1.0f : 1.0f;	
		tweenParam.Prop("Yaw", 180.0f * mult, true);
		tweenParam.Ease(Holoville.HOTween.EaseType.EaseInOutSine);
		m_Tweener = Holoville.HOTween.HOTween.To(this, 0.7f * TimeManager.PlayerTimeMultiplier, tweenParam);		
	}
	private void Start()
	{
		// Refresh needs the springs built in Awake; the snaps that follow place springs and field
		// of view at rest, so nothing animates on the first frame.
		base.Start();
		Refresh();

		SnapSprings();
		SnapZoom();
		
	}
	private void OnEnable()
	{
		ControllerManager.LookUDLR_DoubleAxisChanged += OnLook;

		ControllerManager.GetButton(ControllerManager.ButtonType.Turn180Left).OnButtonStateChanged += OnTurn180Left;
		ControllerManager.GetButton(ControllerManager.ButtonType.Turn180Right).OnButtonStateChanged += OnTurn180Right;

	}
	/// <summary>
	/// OnDeath disables this component, which runs this and removes the look handlers until Revive
	/// re-enables it.
	/// </summary>
	private void OnDisable()
	{
		ControllerManager.LookUDLR_DoubleAxisChanged -= OnLook;

		ControllerManager.ButtonHolder leftHolder = ControllerManager.GetButton(ControllerManager.ButtonType.Turn180Left);
		ControllerManager.ButtonHolder rightHolder = ControllerManager.GetButton(ControllerManager.ButtonType.Turn180Right);

		if(leftHolder != null)
			leftHolder.OnButtonStateChanged -= OnTurn180Left;

		if(rightHolder != null)
			rightHolder.OnButtonStateChanged -= OnTurn180Right;
	}

	private void Update()
	{
		base.Update();
		UpdateMouseLook();
	}
	/// <summary>
	/// The parent gets yaw only (pitch angle 0) while this camera gets yaw and pitch. NaN angles
	/// are reset to 0 so one bad value does not stick.
	/// </summary>
	private void LateUpdate()
	{
		if(float.IsNaN(m_Yaw))
			m_Yaw = 0f;
		Quaternion rotYaw = Quaternion.AngleAxis(m_Yaw + m_InitialRotation.x, Vector3.up);
		Quaternion rotPitch = Quaternion.AngleAxis(0.0f, Vector3.left);
		transform.parent.transform.rotation = (rotYaw * rotPitch);
		if(float.IsNaN(m_Pitch))
			m_Pitch = 0f;
		rotPitch = Quaternion.AngleAxis(m_Pitch - m_InitialRotation.y, Vector3.left);
		camera.transform.rotation = (rotYaw * rotPitch);
		camera.transform.localEulerAngles += (new Vector3(0f, 0f, m_RotationSpring.State.z));
	}
	/// <summary>
	/// Forces are added before the springs step; shakes then move yaw and pitch directly, and
	/// collision runs last so it corrects the position the springs just produced.
	/// </summary>
	private void FixedUpdate()
	{
		if (m_FinalZoomTime > Time.time) {
			UpdateZoom();
		}
		UpdateForces();
		m_PositionSpring.FixedUpdate();
		m_PositionSpring2.FixedUpdate();
		m_RotationSpring.FixedUpdate();
		UpdateShakes();
		DoCameraCollision();
	}
	protected void UpdateForces()
	{
		Vector3 velocity = Controller.Velocity;
		DetectFallingImpact();
		DoSwaying(velocity);
		// Bob gets squared speed when grounded and 0 in the air, and a speed of 0 makes every bob
		// term zero.
		if (Controller.isGrounded) {
			DoBob(velocity.sqrMagnitude);
		} else {
			DoBob(0);
		}
		UpdateEarthQuake();
	}
	protected void DetectFallingImpact()
	{
		Vector3 velocity = Controller.Velocity;
		if (velocity.y < m_HighestFallSpeed) {
			m_HighestFallSpeed = velocity.y;
		}
		// On the first grounded step the fall speed is capped at 6 (-10 becomes -6, -3 stays).
		// Impact = |speed| × smoothDeltaTime × 60 × multiplier, which is about 6 at 60 fps with
		// multiplier 1.
		if (Controller.isGrounded && (!m_WasGroundedLastFrame)) {
			m_HighestFallSpeed = Mathf.Max(m_HighestFallSpeed, -6.0f);
			ApplyFallImpact
			(Mathf.Abs
			 (
				m_HighestFallSpeed *
				(
					(Time.smoothDeltaTime * 60.0f) *
					(
					    TimeManager.PlayerDeltaTimeMultiplier
					)
				)
			 )
			 );
			m_HighestFallSpeed = 0.0f;
		}
		m_WasGroundedLastFrame = Controller.isGrounded;
	}
	/// <summary>
	/// Casts from the controller at eye height (PositionOffset.y) to the camera pushed out by the
	/// controller radius. On a non-trigger hit, the camera moves back to one radius before the hit,
	/// and local y is then floored at PositionGroundLimit. Layers 29 and 30 are ignored.
	/// </summary>
	protected void DoCameraCollision()
	{
		Vector3 from = Controller.transform.TransformPoint(0, this.PositionOffset.y, 0);
		Vector3 to = base.transform.position + ((base.transform.position - from).normalized * Controller.radius);
		RaycastHit hit;
		if (Physics.Linecast(from, to, out hit, ~((1<<29) | (1<<30))) && !hit.collider.isTrigger) {
			base.transform.position = hit.point - ((hit.point - from).normalized * Controller.radius);
		}
		if (base.transform.localPosition.y < PositionGroundLimit) {
			base.transform.localPosition = new Vector3(base.transform.localPosition.x, PositionGroundLimit, base.transform.localPosition.z);
		}
	}

	/// <summary>
	/// Example with impact 6 and both kneeling values 0.025: both start at 0.15. SmoothStep gives
	/// position 0.061; rotation is smoothed twice to about 0.011, so small landings barely roll.
	/// Roll is doubled with a random sign, and the weapon gets the position value.
	/// </summary>
	public void ApplyFallImpact(float impact)
	{
		float pos = impact * PositionKneeling;
		float rot = impact * RotationKneeling;
		pos = Mathf.SmoothStep(0.0f, 1.0f, pos);
		pos = Mathf.Clamp01(pos);
		rot = Mathf.SmoothStep(0.0f, 1.0f, rot);
		rot = Mathf.SmoothStep(0.0f, 1.0f, rot);
		rot = Mathf.Clamp01(rot);
		if (m_PositionSpring != null) {
			m_PositionSpring.AddForce(new Vector3(0.0f, -pos, 0.0f));
		}
		if (m_RotationSpring != null) {
			float val = (UnityEngine.Random.value > 0.5f) ? (rot * 2f) : ((-rot) * 2f);
			m_RotationSpring.AddForce(new Vector3(0.0f, 0.0f, val));
		}
		if (m_CurrentWeapon != null) {
			m_CurrentWeapon.ApplyFallImpact(pos);
		}
	}
	/// <summary>
	/// AddForce pushes the main position spring, AddForce2 the additive one, and AddRollForce the
	/// rotation spring's z only.
	/// </summary>
	public void AddForce(Vector3 force)
	{
		m_PositionSpring.AddForce(force);
	}
	public void AddForce(float x, float y, float z)
	{
		AddForce(new Vector3(x, y, z));
	}
	public void AddForce2(Vector3 force)
	{
		m_PositionSpring2.AddForce(force);
	}
	public void AddForce2(float x, float y, float z)
	{
		AddForce2(new Vector3(x, y, z));
	}
	public void AddRollForce(float force)
	{
		m_RotationSpring.AddForce(new Vector3(0.0f, 0.0f, force));
	}
	public void AddRotationForce(Vector3 force)
	{
		m_RotationSpring.AddForce(force);
	}
	public void AddRotationForce(float x, float y, float z)
	{
		AddRotationForce(new Vector3(x, y, z));
	}
	protected void UpdateMouseLook()
	{
		if (MouseSmoothSteps < 1) {
			MouseSmoothSteps = 1;
		} else if (MouseSmoothSteps > 20) {
			MouseSmoothSteps = 20;
		}
		if (MouseSmoothWeight < 0) {
			MouseSmoothWeight = 0;
		} else if (MouseSmoothWeight > 1) {
			MouseSmoothWeight = 1;
		}
		// The buffer is trimmed to MouseSmoothSteps before appending, so it holds up to steps plus
		// one samples.
		while (m_MouseSmoothBuffer.Count > MouseSmoothSteps) {
			m_MouseSmoothBuffer.RemoveAt(0);
		}
		m_MouseSmoothBuffer.Add(m_MouseMove);
		float w = 1.0f;
		Vector2 avg = Vector2.zero;
		float sum = 0.0f;
		// Walks from newest to index 1; index 0 is never averaged. Weights go 1, w, w²… where w is
		// MouseSmoothWeight / m_Delta. For samples [a,b,c], weight 0.5 and m_Delta 1: (c + 0.5b) /
		// 1.5. With only one sample the loop is skipped, so there is no movement.
		for (int i = m_MouseSmoothBuffer.Count - 1; i > 0; i--) {
			avg += (m_MouseSmoothBuffer[i] * w);
			sum += (1.0f * w);
			w *= MouseSmoothWeight / m_Delta;
		}
		// Flooring the divisor at 1 avoids dividing by zero when the loop did not run.
		sum = Mathf.Max(1f, sum);
		Vector2 newM = avg / sum;
		float hypAcc = 0.0f;
		float absmouseX = Mathf.Abs(newM.x);
		float absmouseY = Mathf.Abs(newM.y);
		// Move magnitude over m_Delta is added to sensitivity only above the threshold; at or
		// below it, it counts as zero.
		if (MouseAcceleration) {
			hypAcc = Mathf.Sqrt((absmouseX * absmouseX) + (absmouseY * absmouseY)) / m_Delta;
			hypAcc = (hypAcc <= MouseAccelerationThreshold) ? 0f : hypAcc;
		}

		float sensScale = GameSettings.Defaults.m_AimSensitivity;

		if(PlayerStatus.Inventory != null && PlayerStatus.Inventory.CurrentWeaponZoomed)
		   sensScale *= 0.5f;

		float pitchDirScale = GameSettings.Defaults.m_InvertAim ? -1 : 1;

		m_Yaw += (newM.x * (MouseSensitivity.x + hypAcc)) * sensScale;
		m_Pitch += ((newM.y * (MouseSensitivity.y + hypAcc)) * sensScale) * pitchDirScale;
        // One ±360 wrap, then a clamp to the limits; pitch with the default ±90 can never reach
        // the wrap.
        m_Yaw = m_Yaw < -360.0f ? (m_Yaw += 360.0f) : m_Yaw;
        m_Yaw = m_Yaw > 360.0f ? (m_Yaw -= 360.0f) : m_Yaw;
        m_Yaw = Mathf.Clamp(m_Yaw, RotationYawLimit.x, RotationYawLimit.y);
        m_Pitch = m_Pitch < -360.0f ? (m_Pitch += 360.0f) : m_Pitch;
        m_Pitch = m_Pitch > 360.0f ? (m_Pitch -= 360.0f) : m_Pitch;
        m_Pitch = Mathf.Clamp(m_Pitch, RotationPitchLimit.x, RotationPitchLimit.y);
	}
	protected void UpdateZoom()
	{
		// Damping is floored at 0.01 before being used as the blend's normaliser.
		RenderingZoomDamping = Mathf.Max(RenderingZoomDamping, 0.01f);
		float dampAmt = m_FinalZoomTime.ComputeNormalizedBy(RenderingZoomDamping);
		// Each step blends from the current field of view, not the start value, so the approach
		// keeps easing toward the target.
		camera.fieldOfView = Mathf.SmoothStep(camera.fieldOfView, RenderingFieldOfView, dampAmt);
	}
	public void Zoom()
	{
		m_FinalZoomTime = new TimedObjectPlayer(RenderingZoomDamping);
	}
	public void SnapZoom()
	{
		camera.fieldOfView = RenderingFieldOfView;
	}
	protected void UpdateShakes()
	{
		// The previous offset is removed before the new one is added, so yaw and pitch do not
		// drift. The z component goes to the roll spring.
		if (ShakeSpeed != 0.0f) {
			m_Yaw -= m_Shake.x;
			m_Pitch -= m_Shake.y;
			m_Shake = Vector3.Scale(vp_SmoothRandom.GetVector3Centered(ShakeSpeed), ShakeAmplitude);
			m_Yaw += m_Shake.x;
			m_Pitch += m_Shake.y;
			m_RotationSpring.AddForce(0.0f, 0.0f, m_Shake.z);
		}
	}
	protected void DoBob(float speed)
	{
		if (BobAmplitude == Vector4.zero || BobRate == Vector4.zero) {
			return;
		}
		// Speed is squared velocity, scaled, capped and rounded to three decimals. Example: 5 m/s
		// gives 25; BobAmplitude.y 1 then gives vertical bob of amplitude 0.0025, cycling at
		// BobRate.y × 10 radians per second.
		speed = Mathf.Min(speed * BobInputVelocityScale, BobMaxInputVelocity);
		speed = Mathf.Round(speed * 1000) / 1000f;
		float hbobAmpMult = (BobAmplitude.y) * -0.0001f;
		float hbob = Mathf.Cos(Time.time * (BobRate.y * 10)) * hbobAmpMult * speed;
		float vbobAmpMult = (BobAmplitude.x) * 0.0001f;
		float vbob = Mathf.Cos(Time.time * (BobRate.x * 10)) * vbobAmpMult * speed;
		float vbobPAmpMult = (BobAmplitude.z) * 0.0001f;
		float vbobP = Mathf.Cos(Time.time * (BobRate.z * 10)) * vbobPAmpMult * speed;
		float rbobAmpMult = (BobAmplitude.w) * 0.0001f;
		float rbob = Mathf.Cos(Time.time * (BobRate.w * 10)) * rbobAmpMult * speed;
		m_PositionSpring.AddForce(new Vector3(vbob, hbob, vbobP));
		m_RotationSpring.AddForce(new Vector3(0f, 0f, rbob));
		DetectBobStep(speed, hbob);
	}
	protected void DetectBobStep(float speed, float upBob)
	{
		if (BobStepCallback == null) {
			return;
		}
		if (speed < BobStepThreshold) {
			return;
		}
		// Fires once on each change from falling to rising bob, giving one callback per step
		// cycle.
		bool elevating = (m_LastUpBob < upBob) ? true : false;
		m_LastUpBob = upBob;
		if (elevating && (!m_BobWasElevating)) {
			BobStepCallback();
		}
		m_BobWasElevating = elevating;
	}
	protected void DoSwaying(Vector3 velocity)
	{
		// Dividing by 60 scales velocity to a per-frame amount; only local sideways motion
		// produces roll.
		Vector3 velocityLocal = base.transform.InverseTransformDirection(velocity / 60);
		AddRollForce((velocityLocal.x * RotationStrafeRoll));
	}
	protected void UpdateEarthQuake()
	{
		if (m_EarthQuakeTime <= 0) {
			return;
		}
		// 0.0166 × 60 ≈ 1, so the duration is roughly seconds of player time. It counts down even
		// while airborne, but forces apply only on the ground.
		m_EarthQuakeTime -= 0.0166f * ((60f * Time.deltaTime) * TimeManager.PlayerDeltaTimeMultiplier);
		if (!Controller.isGrounded) {
			return;
		}
		Vector3 shake = Vector3.Scale(vp_SmoothRandom.GetVector3Centered(1f), new Vector3(m_EarthQuakeMagnitude.x, 0f, m_EarthQuakeMagnitude.x));
		// Min(time, 1) fades the shake out over its last second.
		shake *= Mathf.Min(m_EarthQuakeTime, 1f);
		float vShake = 0f;
		// Vertical kicks happen about 30% of steps, up to 0.35 × magnitude.y, and point back
		// toward the rest height.
		if (UnityEngine.Random.value < 0.3f) {
			vShake = UnityEngine.Random.Range(0f, (m_EarthQuakeMagnitude.y * 0.35f)) * Mathf.Min(m_EarthQuakeTime, 1f);
			if (m_PositionSpring.State.y >= m_PositionSpring.RestState.y) {
				vShake = -vShake;
			}
		}
		m_PositionSpring.AddForce(shake);
		m_RotationSpring.AddForce(new Vector3(0f, 0f, -shake.x * 2f) * m_EarthQuakeCameraRollFactor);
		if (m_CurrentWeapon != null) {
			m_CurrentWeapon.AddForce
			(
				new Vector3(0f, 0f, -shake.z * 0.015f) * m_EarthQuakeWeaponShakeFactor,
				new Vector3(vShake * 2f, -shake.x, shake.x * 2f) * m_EarthQuakeWeaponShakeFactor
			);
		}
		m_PositionSpring.AddForce(new Vector3(0f, vShake, 0f));
	}
	/// <summary>
	/// Replaces any running quake instead of adding to it.
	/// </summary>
	public void DoEarthQuake(float x, float y, float duration, float weaponShakeFactor = 1f, float cameraRollFactor = 0f)
	{
		m_EarthQuakeMagnitude = new Vector2(x, y);
		m_EarthQuakeTime = duration;
		m_EarthQuakeWeaponShakeFactor = weaponShakeFactor;
		m_EarthQuakeCameraRollFactor = cameraRollFactor;
	}

	public void StopEarthQuake()
	{
		m_EarthQuakeTime = 0f;
	}
	public void DoBomb(float force)
	{
		// With force 1: additive push (1,-4,1), roll 1 to 3.5 with random sign, a 1-second quake
		// of 0.5, and a weapon rotation kick of (-0.3,0.1,0.5).
		DoBomb
		(
			new Vector3(1f, -4f, 1f) * force,
			1f,
			3.5f,
			new Vector2(force * 0.5f, force * 0.5f),
			1f,
			0.25f,
			0.5f,
			Vector3.zero,
			new Vector3(-0.3f, 0.1f, 0.5f) * force
		);
	}
	public void DoBomb(Vector3 positionForce, float minRollForce, float maxRollForce, Vector2 earthQuakeForce, float earthQuakeTime, float earthQuakeWeaponShakeFactor, float earthQuakeCameraRollFactor, Vector3 weaponPositionForce, Vector3 weaponRotationForce)
	{
		AddForce2(positionForce);
		float roll = UnityEngine.Random.Range(minRollForce, maxRollForce);
		if (UnityEngine.Random.value > 0.5f) {
			roll = -roll;
		}
		AddRollForce(roll);
		DoEarthQuake(earthQuakeForce.x, earthQuakeForce.y, earthQuakeTime, earthQuakeWeaponShakeFactor, earthQuakeCameraRollFactor);
		if (this.CurrentWeapon != null) {
			this.CurrentWeapon.AddForce(weaponPositionForce, weaponRotationForce);
		}
	}
	/// <summary>
	/// Pushes the additive spring down and kicks the weapon's rotation around x.
	/// </summary>
	public void DoStomp(float force)
	{
		AddForce2(new Vector3(0, -1, 0) * force);
		if (CurrentWeapon != null) {
			CurrentWeapon.AddForce(Vector3.zero, new Vector3(-0.25f, 0, 0) * force);
		}
	}
	public override void Refresh()
	{
		// Skipped outside play mode because the springs exist only after Awake.
		if (Application.isPlaying == false) {
			return;
		}
		m_PositionSpring.Stiffness = new Vector3(PositionSpringStiffness, PositionSpringStiffness, PositionSpringStiffness);
		m_PositionSpring.Damping = Vector3.one - new Vector3(PositionSpringDamping, PositionSpringDamping, PositionSpringDamping);
		m_PositionSpring2.Stiffness = new Vector3(PositionSpring2Stiffness, PositionSpring2Stiffness, PositionSpring2Stiffness);
		m_PositionSpring2.Damping = Vector3.one - new Vector3(PositionSpring2Damping, PositionSpring2Damping, PositionSpring2Damping);
		m_RotationSpring.Stiffness = new Vector3(RotationSpringStiffness, RotationSpringStiffness, RotationSpringStiffness);
		m_RotationSpring.Damping = Vector3.one - new Vector3(RotationSpringDamping, RotationSpringDamping, RotationSpringDamping);
		m_PositionSpring.MinState.y = PositionGroundLimit;
		m_PositionSpring.RestState = PositionOffset;
		// The additive spring's floor is shifted down by the eye height so the combined y stays
		// near the same limit; for example, offset 1.75 with limit -1.5 gives -3.25.
		m_PositionSpring2.MinState.y = (-PositionOffset.y) + PositionGroundLimit;
		Zoom();
		if (m_CurrentWeapon != null) {
			m_CurrentWeapon.Refresh();
		}
		if (m_CurrentShooter != null) {
			m_CurrentShooter.Refresh();
		} else if (m_CurrentWeapon != null) {
			PlayerStatus.Inventory.UpdateCurrentAmmoInClip(CurrentWeapon.m_WeaponID, 0);
			PlayerStatus.Inventory.UpdateCurrentAmmoTotal(CurrentWeapon.m_WeaponID, 0);
		}
	}
	public void SetAngle(float yaw, float pitch)
	{
		Angle = new Vector2(yaw, pitch);
	}
	public Vector2 Angle {
		get { return new Vector2(m_Yaw, m_Pitch); }
		// Converts euler pitch to this class's convention: values above 90 become negative, then
		// the sign flips because pitch is applied around Vector3.left.
		set {
			if (value.y > 90) {
				value.y -= 360;
			}
			m_InitialRotation = Vector3.zero;
			m_Yaw = value.x;
			m_Pitch = -value.y;
		}
	}
	/// <summary>
	/// Puts the position and rotation springs at rest immediately; the additive position spring is
	/// not touched here.
	/// </summary>
	public void SnapSprings()
	{
		if (m_PositionSpring != null) {
			m_PositionSpring.RestState = PositionOffset;
			m_PositionSpring.State = PositionOffset;
			m_PositionSpring.Stop();
		}
		if (m_RotationSpring != null) {
			m_RotationSpring.RestState = Vector3.zero;
			m_RotationSpring.State = Vector3.zero;
			m_RotationSpring.Stop();
		}
	}
	public void StopSprings()
	{
		if (m_PositionSpring != null) {
			m_PositionSpring.Stop();
		}
		if (m_PositionSpring2 != null) {
			m_PositionSpring2.Stop();
		}
		if (m_RotationSpring != null) {
			m_RotationSpring.Stop();
		}
	}
	/// <summary>
	/// Blocks firing, moves the old weapon to its exit pose and plays unwield. After 0.15 s it sets
	/// the new weapon snapped to its exit pose; after another 0.15 s it moves it to the default
	/// pose so its springs raise it, plays wield, and invokes callback.
	/// </summary>
	public void SwitchWeapon(int weapon, WeaponSwitchDelegate callback = null)
	{
		if(CurrentShooter != null)
		{
			CurrentShooter.PreventFiring(0.5f);
			CurrentShooter.OnUnwieldStarted();
		}

		if (CurrentWeapon != null) {
			CurrentWeapon.StateManager.Reset();
			CurrentWeapon.PositionOffset = CurrentWeapon.PositionExitOffset;
			CurrentWeapon.RotationOffset = CurrentWeapon.RotationExitOffset;
			CurrentWeapon.Refresh();
			if ((CurrentWeapon.audio != null) && (CurrentWeapon.SoundUnWield != null)) {
				CurrentWeapon.audio.PlayOneShot(CurrentWeapon.SoundUnWield);
			}
			if (CurrentShooter != null) {
				CurrentShooter.StopAnimations();
			}
		}
		// Cancelling first stops an earlier switch's pending stages from running after this one.
		CancelWeaponSwitch();
		m_SwitchWeaponTimer = vp_Timer.In(0.15f, delegate {
			SetWeapon(weapon);
			if(CurrentShooter != null)
			{
				CurrentShooter.PreventFiring(0.5f);
			}
			if (CurrentWeapon != null) {
				CurrentWeapon.RotationOffset = CurrentWeapon.RotationExitOffset;
				CurrentWeapon.PositionOffset = CurrentWeapon.PositionExitOffset;
				CurrentWeapon.SnapSprings();
				CurrentWeapon.SnapPivot();
				CurrentWeapon.SnapZoom();
				CurrentWeapon.Refresh();
			}
			m_ShowWeaponTimer = vp_Timer.In(0.15f, delegate {
				if (CurrentWeapon != null) {
					CurrentWeapon.PositionOffset = CurrentWeapon.DefaultPosition;
					CurrentWeapon.RotationOffset = CurrentWeapon.DefaultRotation;
					CurrentWeapon.Refresh();
					if ((CurrentWeapon.audio != null) && (CurrentWeapon.SoundWield != null)) {
						CurrentWeapon.audio.PlayOneShot(CurrentWeapon.SoundWield);
					}
				}
				if (callback != null) {
					callback.Invoke();
				}
			}, 1, 0.0f);
		}, 1, 0.0f);
	}
	public void CancelWeaponSwitch()
	{
		if (m_SwitchWeaponTimer != null) {
			m_SwitchWeaponTimer.Cancel();
		}
		if (m_ShowWeaponTimer != null) {
			m_ShowWeaponTimer.Cancel();
		}
	}
	public void SetWeapon(int i)
	{
		if(m_Weapons.Count < 1)
		{
			Debug.LogError("Error: Tried to set weapon with an empty weapon list.");
			return;
		}
		// Accepts 0..Count. Index 0 hides the weapons and leaves none current; others map to
		// m_Weapons[i - 1].
		if(i < 0 || (i) > m_Weapons.Count)
		{
			Debug.LogError("Error: Weapon list does not have a weapon with index: " + i);
			return;
		}
		m_CurrentWeapon = null;
		// Children on layer 31 are hidden and deactivated once their one-shot sounds finish, so
		// unwield audio is not cut off.
		foreach (Transform child in base.transform) {
			if (child.gameObject.layer == 31) {
				this.DeactivateWhenSilent(child, true, 1);
			}
		}
		m_CurrentShooter = null;
		m_CurrentWeaponID = i;
		if (m_CurrentWeaponID > 0) {
			m_Weapons[m_CurrentWeaponID - 1].transform.parent.gameObject.SetActive(true);
			m_Weapons[m_CurrentWeaponID - 1].gameObject.SetActive(true);
			m_CurrentWeapon = (vp_FPSWeapon)m_Weapons[m_CurrentWeaponID - 1].GetComponentInChildren(typeof(vp_FPSWeapon));
			m_CurrentShooter = (vp_FPSShooter)m_Weapons[m_CurrentWeaponID - 1].GetComponentInChildren(typeof(vp_FPSShooter));
			if (m_CurrentWeapon == null) {
				Debug.LogError("fatal: " + m_Weapons[m_CurrentWeaponID - 1].name + "has not vp_FPSWeapon!");
			}

			PlayerStatus.Inventory.CurrentWeapon = m_CurrentWeapon.m_WeaponID;
			if ((m_CurrentShooter == null))
			{
				// A weapon with no shooter reports imprecision -1 to PlayerStatus.
				PlayerStatus.UpdateWeaponImprecision(-1f);
			}
			if ((m_CurrentWeapon != null))
			{
				if ((m_CurrentShooter != null) && (m_CurrentShooter.MuzzleFlash != null)) {
					m_CurrentShooter.MuzzleFlash.SetActive(true);
				}
				if ((m_CurrentWeapon.gameObject.renderer != null)) {
					m_CurrentWeapon.gameObject.renderer.enabled = true;
				}
				CurrentWeapon.PositionOffset = CurrentWeapon.DefaultPosition;
				CurrentWeapon.RotationOffset = CurrentWeapon.DefaultRotation;
				m_CurrentWeapon.SetPivotVisible(false);
			}
		}
		// Re-applies camera settings and refreshes the newly chosen weapon.
		Refresh();
	}
	protected void DeactivateWhenSilent(Transform t, bool deactivateGO = true, int inAttempt = 1)
	{
		// While a non-looping sound plays, it hides the renderers and retries every 0.1 s. The
		// call with inAttempt 5 skips the wait and deactivates anyway, so deactivation comes
		// within about 0.4 s. If the object became the current weapon's parent meanwhile, its
		// renderers are re-enabled and it is kept active.
		if (t.gameObject.activeInHierarchy && (inAttempt < 5)) {
			foreach (AudioSource child in t.GetComponentsInChildren<AudioSource>()) {
				if (child.isPlaying && (!child.loop)) {
					if ((CurrentWeapon != null) && (CurrentWeapon.transform.parent.gameObject == t.gameObject)) {
						foreach (Renderer r in t.GetComponentsInChildren<Renderer>()) {
							r.enabled = true;
						}
						return;
					} else {
						foreach (Renderer r in t.GetComponentsInChildren<Renderer>()) {
							r.enabled = false;
						}
						
						vp_Timer.In(0.1f, delegate {
							DeactivateWhenSilent(t, true, ++inAttempt);
						}, 1, 0.0f);
						return;
					}
				}
			}
		}
		foreach (Renderer r in t.GetComponentsInChildren<Renderer>()) {
			r.enabled = true;
		}
		if (deactivateGO) {
			t.gameObject.SetActive(false);
		}
	}
	public void SetWeaponLayer(int layer)
	{
		// Does nothing when no weapon is current.
		if (m_CurrentWeaponID < 1 || m_CurrentWeaponID > m_Weapons.Count) {
			return;
		}
		vp_Layer.Set(m_Weapons[m_CurrentWeaponID - 1], layer, true);		
	}

	public void OnDeath()
	{	
		// The flag is set even if already disabled, so look input stays zeroed. Disabling stops
		// Update, LateUpdate and FixedUpdate while the death clip holds its last frame.
		m_IsDeath = true;
		if (enabled == false) {
			return;
		}
		AnimationState state = base.animation["PlayerDeath"];
		state.wrapMode = WrapMode.ClampForever;
		base.animation.Play(state.name);
		enabled = false;
	}
	public void Revive()
	{
		m_IsDeath = false;
		
		if (enabled == true) {
			return;
		}
		base.animation.Stop("PlayerDeath");
		enabled = true;
	}

	/// <summary>
	/// Yaw comes from the direction flattened onto the ground, pitch from asin of -y, so
	/// inDirection should be unit length. Yaw is then moved to within 180 of the camera's yaw; for
	/// example, target 170 with the camera at -170 becomes -190, a 20° turn. outYaw can fall
	/// outside ±180.
	/// </summary>
	static public void ComputeYawPitch(vp_FPSCamera inCamera, Vector3 inDirection, out float outYaw, out float outPitch)
	{
		Vector3 _dir = inDirection;
		_dir.y = 0;
		
		_dir.Normalize();
		
		float _YawTest = CorrectEAngle(Mathf.Rad2Deg * Common.GetAngle(_dir, Vector3.forward));
		float _PitchTest = Mathf.Rad2Deg * Mathf.Asin(-inDirection.y);
		float _Yaw = CorrectEAngle(inCamera.Yaw);
		
		if(Mathf.Abs(_YawTest - _Yaw) > 180.0f)
			_YawTest -= Mathf.Sign(_YawTest) * 360.0f;

		outPitch = _PitchTest;
		outYaw = _YawTest;
	}
	
	/// <summary>
	/// Applies a single ±360 wrap, so 270 becomes -90; only inputs within ±540 end up in ±180.
	/// </summary>
	static public float CorrectEAngle(float inEAngle)
	{
		if(inEAngle > 180.0f)
			inEAngle -= 360.0f;
		else if(inEAngle < -180.0f)
			inEAngle += 360.0f;
		
		return inEAngle;
	}
}
