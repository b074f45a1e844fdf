/*
 * Positions a first-person weapon model with a position spring and a rotation spring, which pull
 * its transform toward the offset rest states, and eases a separate weapon camera's field of view
 * toward RenderingFieldOfView. Awake builds the springs, finds the "Pivot" child and takes the
 * first Camera among the children of the nearest parent vp_FPSCamera. Start applies the settings
 * through Refresh, then snaps the springs, pivot and zoom so the first frame shows the rest pose.
 * FixedUpdate steps both springs and smooths the field of view until the zoom timer that Refresh
 * sets runs out. AddForce and ApplyFallImpact push the springs.
 */
using UnityEngine;

public class vp_FPSWeapon : vp_Component
{
	#region Fields
	public WeaponDefs.WeaponID m_WeaponID;

	public Vector3 PositionOffset = new Vector3(0.15f, -0.15f, -0.15f);
	public Vector3 RotationOffset = Vector3.zero;
	public Vector3 PositionExitOffset = new Vector3(0.0f, -1.0f, 0.0f);
	public Vector3 RotationExitOffset = new Vector3(40.0f, 0.0f, 0.0f);
	public Vector3 PositionPivot = Vector3.zero;

	public float PositionSpringStiffness = 0.01f;
	public float PositionSpringDamping = 0.25f;
	public float RotationSpringStiffness = 0.01f;
	public float RotationSpringDamping = 0.25f;
	public float PositionKneeling = 0.06f;
	public float RotationKneeling = 0.0f;

	public float RenderingFieldOfView = 35.0f;
	public float RenderingZoomDamping = 0.5f;

	public AudioClip SoundWield = null;
	public AudioClip SoundUnWield = null;

	protected vp_Spring m_PositionSpring = null;
	protected vp_Spring m_RotationSpring = null;
	protected Camera m_WeaponCamera = null;
	protected Transform m_Pivot = null;
	protected TimedObject m_FinalZoomTime = new TimedObjectPlayer();
	#endregion

	#region Properties
	/// <summary>
	/// Captured in Awake from the inspector offsets, so later changes to PositionOffset leave it
	/// unchanged.
	/// </summary>
	public Vector3 DefaultPosition { get; private set; }
	public Vector3 DefaultRotation { get; private set; }
	#endregion

	#region MonoBehaviour
	protected override void Awake()
	{
		base.Awake();

		DefaultPosition = PositionOffset;
		DefaultRotation = RotationOffset;

		m_PositionSpring = new vp_Spring(transform, vp_Spring.TransformType.Position);
		m_RotationSpring = new vp_Spring(transform, vp_Spring.TransformType.Rotation);
		m_Pivot = transform.Find("Pivot");

		vp_FPSCamera fps_camera = null;
		for(Transform t = transform.parent; t != null && fps_camera == null; t = t.parent)
			fps_camera = t.GetComponent<vp_FPSCamera>();
		if(fps_camera != null)
		{
			foreach(Transform child in fps_camera.transform)
			{
				m_WeaponCamera = child.GetComponent<Camera>();
				if(m_WeaponCamera != null)
					break;
			}
		}
	}

	protected override void Start()
	{
		base.Start();
		Refresh();
		SnapSprings();
		SnapPivot();
		SnapZoom();
	}

	protected void FixedUpdate()
	{
		m_PositionSpring.FixedUpdate();
		m_RotationSpring.FixedUpdate();

		// The field of view is eased only while the timer from the last Refresh is running; after
		// that the camera keeps its last value.
		if(m_WeaponCamera != null && Time.time < m_FinalZoomTime)
		{
			float damp = m_FinalZoomTime.ComputeNormalizedBy(Mathf.Max(RenderingZoomDamping, 0.01f));
			m_WeaponCamera.fieldOfView = Mathf.SmoothStep(m_WeaponCamera.fieldOfView, RenderingFieldOfView, damp);
		}
	}
	#endregion

	#region Methods
	public override void Refresh()
	{
		// The springs are null before Awake, so a Refresh before then does nothing.
		if(m_PositionSpring == null)
			return;

		m_PositionSpring.Stiffness = Vector3.one * PositionSpringStiffness;
		// The inspector value is inverted, so a damping of 0.25 is stored as 0.75 on each axis.
		m_PositionSpring.Damping = Vector3.one - Vector3.one * PositionSpringDamping;
		m_PositionSpring.RestState = PositionOffset;
		m_RotationSpring.Stiffness = Vector3.one * RotationSpringStiffness;
		m_RotationSpring.Damping = Vector3.one - Vector3.one * RotationSpringDamping;
		m_RotationSpring.RestState = RotationOffset;

		// Each Refresh restarts the zoom ease over RenderingZoomDamping seconds.
		m_FinalZoomTime = new TimedObjectPlayer(RenderingZoomDamping);
	}

	public void SnapSprings()
	{
		if(m_PositionSpring == null)
			return;

		// The state and rest state are both set to the offsets, and the springs and transform are
		// stopped there, so no motion carries over.
		m_PositionSpring.RestState = m_PositionSpring.State = PositionOffset;
		m_RotationSpring.RestState = m_RotationSpring.State = RotationOffset;
		m_PositionSpring.Stop();
		m_RotationSpring.Stop();
		transform.localPosition = PositionOffset;
		transform.localEulerAngles = RotationOffset;
	}

	public void SnapPivot()
	{
		if(m_Pivot != null)
			m_Pivot.localPosition = PositionPivot;
	}

	public void SetPivotVisible(bool inVisible)
	{
		if(m_Pivot != null && m_Pivot.renderer != null)
			m_Pivot.renderer.enabled = inVisible;
	}

	public void SnapZoom()
	{
		if(m_WeaponCamera != null)
			m_WeaponCamera.fieldOfView = RenderingFieldOfView;
	}

	public void AddForce(Vector3 inPositionForce, Vector3 inRotationForce)
	{
		if(m_PositionSpring == null)
			return;

		m_PositionSpring.AddForce(inPositionForce);
		m_RotationSpring.AddForce(inRotationForce);
	}

	public void ApplyFallImpact(float inImpact)
	{
		// An impact of 1 with the default kneeling values pushes the position by (0, -0.06, 0) and
		// gives no rotation force, because RotationKneeling is 0.
		AddForce(new Vector3(0.0f, -inImpact * PositionKneeling, 0.0f), new Vector3(inImpact * RotationKneeling, 0.0f, 0.0f));
	}
	#endregion
}
