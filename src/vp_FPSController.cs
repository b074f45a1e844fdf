using UnityEngine;

/// <summary>
/// a simple motor object that can be added to an FPS camera, or used as a 3rd
/// person controller for simple situations. this is a temporary solution that
/// will be replaced by a more elaborated 3rd person controller in future
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class vp_FPSController : vp_Component
{

	// local variables

	// physics
	protected CharacterController m_Controller = null;	// contains various information and functionality for controlling a character
	protected float m_MoveLeftRight;
	protected float m_MoveForwardBack;
	public float PhysicsWallBounce = 0.0f;				// for adding bouncyness to collisions with walls
	protected float m_FallSpeed = 0.0f;
	protected float m_LastFallSpeed = 0.0f;
	protected float m_HighestFallSpeed = 0.0f;
	protected float m_FallImpact = 0.0f;				// impact force of last fall

	protected bool m_Compact = false;
	protected float m_NormalHeight;
	protected float m_CompactHeight;
	protected Vector3 m_NormalCenter = Vector3.zero;
	protected Vector3 m_CompactCenter = Vector3.zero;

	// the motor object handles usage of legs-related methods:
	// jump, inherit walk speed, get slope-relative movement etc
	public float MotorAcceleration = 0.5f;		// how fast the controller accelerates when directed to move
	public float MotorDamping = 0.1f;			// how fast the controller stops moving when the player is not pressing a direction key
	public float MotorJumpForce = 0.25f;		// how fast the controller moves upwards when jumping
	public float MotorAirSpeed = 0.7f;			// how much control the player has over the controller when not grounded

	// defines the multipliers that determine how fast the controller walks on different types of slopes
	public float MotorSlopeSpeedUp = 1.0f;		// how much steeper an upwards slope has to be for the controller to top moving
	public float MotorSlopeSpeedDown = 1.0f;	// how much less steep a downwards slope has to be for the controller to start moving
	protected float m_MoveFactor = 1.0f;		// slope move speed multiplier
	protected Vector3 m_MotorThrottle = Vector3.zero;

	// the physics object handles usage of external physics forces, such as explosions
	// that make the controller fly through the air and collide with things
	public float PhysicsForceDamping = 0.05f;	// how fast the force applied to the controller stops working
	public float PhysicsPushForce = 5.0f;		// how much force the controller has when pushing on rigidbodies
	public float PhysicsGravityModifier = 0.2f;	// defines how much of the world's gravity is inherited
	protected Vector3 m_ExternalForce = Vector3.zero;
	protected bool m_WasGroundedLastFrame = true;

	#region Properties

	public float FallImpact
	{
		get
		{
			return m_FallImpact;
		}
	}
	public Vector3 Velocity
	{
		get
		{
			return Extensions.GetCorrectVelocity(m_Controller);
		}
	}
	public bool isGrounded
	{
		get
		{
			return m_Controller.isGrounded;
		}
	}
	public float radius
	{
		get
		{
			return m_Controller.radius;
		}
	}
	public bool Compact
	{
		get
		{
			return m_Compact;
		}
		set
		{
			m_Compact = value;
		}
	}

	#endregion

	#region Methods

	void Awake()
	{
		base.Awake();
		m_Controller = gameObject.GetComponent<CharacterController>();
		m_NormalHeight = m_Controller.height;
		m_NormalCenter = new Vector3(0, m_NormalHeight * 0.5f, 0);
		m_CompactHeight = m_NormalHeight * 0.5f;
		m_CompactCenter = m_NormalCenter * 0.5f;
	}

	void Update()
	{
		base.Update();
		UpdateMoves();

		Vector3 totalMove = Vector3.zero;

		// damp the throttle
		float damper = 1.0f + MotorDamping * m_Delta;
		m_MotorThrottle.x /= damper;
		m_MotorThrottle.y = (m_MotorThrottle.y > 0.0f) ? m_MotorThrottle.y / damper : m_MotorThrottle.y;
		m_MotorThrottle.z /= damper;
		if(Mathf.Abs(m_MotorThrottle.x) < 0.0001f) m_MotorThrottle.x = 0.0f;
		if(Mathf.Abs(m_MotorThrottle.y) < 0.0001f) m_MotorThrottle.y = 0.0f;
		if(Mathf.Abs(m_MotorThrottle.z) < 0.0001f) m_MotorThrottle.z = 0.0f;

		// damp the force
		damper = 1.0f + PhysicsForceDamping * m_Delta;
		m_ExternalForce /= damper;

		// gravity and falling
		if(m_Controller.isGrounded && m_FallSpeed <= 0.0f)
		{
			m_FallSpeed = Physics.gravity.y * (PhysicsGravityModifier * 0.002f);
		}
		else
		{
			m_FallSpeed += Physics.gravity.y * (PhysicsGravityModifier * 0.002f) * m_Delta;

		}

		// calculate the layered impact damage from the last fall
		m_FallImpact = 0.0f;
		if(m_FallSpeed < m_LastFallSpeed)
			m_HighestFallSpeed = m_FallSpeed;
		if(m_Controller.isGrounded && !m_WasGroundedLastFrame)
		{
			m_FallImpact = -m_HighestFallSpeed;
			m_HighestFallSpeed = 0.0f;
		}
		m_WasGroundedLastFrame = m_Controller.isGrounded;
		m_LastFallSpeed = m_FallSpeed;

		// combine all motors and forces
		totalMove += m_ExternalForce * m_Delta;
		totalMove += m_MotorThrottle * m_Delta;
		totalMove.y += m_FallSpeed * m_Delta;

		// get the total heightoffset
		float heightoffset = 0.0f;
		if(m_Controller.isGrounded && m_MotorThrottle.y <= 0.001f)
		{
			heightoffset = Mathf.Max(m_Controller.stepOffset, new Vector3(totalMove.x, 0, totalMove.z).magnitude);
			totalMove -= heightoffset * Vector3.up;
		}

		// store position data before moving
		Vector3 oldPos = Vector3.Scale(m_Controller.transform.position + totalMove, new Vector3(1, 0, 1));
		float oldheight = m_Controller.transform.position.y + totalMove.y;

		// added for NaN errors
		totalMove.x = double.IsNaN(totalMove.x) ? 0 : totalMove.x;
		totalMove.y = double.IsNaN(totalMove.y) ? 0 : totalMove.y;
		totalMove.z = double.IsNaN(totalMove.z) ? 0 : totalMove.z;

		// move the controller
		m_Controller.Move(totalMove);

		// move the controller down by the heightoffset if it's moving down and not grounded (eg, heading down a slope)
		if(heightoffset != 0 && !m_Controller.isGrounded && m_WasGroundedLastFrame)
			m_Controller.Move(heightoffset * Vector3.up);


		// get position data after moving
		Vector3 newPos = Vector3.Scale(m_Controller.transform.position, new Vector3(1, 0, 1));
		float newheight = m_Controller.transform.position.y;

		// determine how much the character has moved in each direction
		if(oldPos != newPos)
			AbsorbHorisontalForce(newPos - oldPos);
		if(oldheight > newheight)
		{
			// if the character is trying to move up
			if(m_ExternalForce.y > 0 || m_MotorThrottle.y > 0)
				AbsorbUpForce(newheight - oldheight);
		}

		if(m_Compact)
		{
			if(m_Controller.height != m_CompactHeight)
			{
				m_Controller.height = m_CompactHeight;
				m_Controller.center = m_CompactCenter;
			}
		}
		else
		{
			if(m_Controller.height != m_NormalHeight)
			{
				m_Controller.height = m_NormalHeight;
				m_Controller.center = m_NormalCenter;
			}
		}
	}

	protected void UpdateMoves()
	{
		m_MoveFactor = 1.0f;
		if(m_Controller.isGrounded)
			m_MoveFactor *= GetSlopeMultiplier();
		else
			m_MoveFactor *= MotorAirSpeed;
		m_MoveFactor *= m_Delta;

		if(m_MoveForwardBack != 0.0f)
			m_MotorThrottle += transform.TransformDirection(Vector3.forward * (MotorAcceleration * 0.1f) * m_MoveFactor * m_MoveForwardBack);

		if(m_MoveLeftRight != 0.0f)
			m_MotorThrottle += transform.TransformDirection(Vector3.left * (MotorAcceleration * 0.1f) * m_MoveFactor * m_MoveLeftRight);

		// reset throttle
		m_MoveLeftRight = 0.0f;
		m_MoveForwardBack = 0.0f;
	}

	protected float GetSlopeMultiplier()
	{
		// calculate the multiplier
		float multiplier = 1 - (this.Velocity.normalized.y / Mathf.Sqrt(2));

		if(Mathf.Abs(1 - multiplier) < 0.01f)
			multiplier = 1;
		else if(multiplier > 1)
		{
			if(MotorSlopeSpeedDown == 1)
			{
				multiplier = 1 / multiplier;
				multiplier *= 1.2f; // compensation
			}
			else
				multiplier *= MotorSlopeSpeedDown;
		}
		else
			if(MotorSlopeSpeedUp == 1)
				multiplier *= 1.2f; // compensation
			else
				multiplier *= MotorSlopeSpeedUp;

		return multiplier;
	}

	/// <summary>
	/// adds velocity force to the player controller
	/// </summary>
	/// <param name="force"></param>
	public void AddForce(Vector3 force)
	{
		m_ExternalForce += force;
	}
	public void AddForce(float x, float y, float z)
	{
		AddForce(new Vector3(x, y, z));
	}

	/// <summary>
	/// adds velocity upwards to the controller to make it jump
	/// </summary>
	public bool Jump()
	{
		if(!m_Controller.isGrounded)
			return false;

		m_MotorThrottle += new Vector3(0, MotorJumpForce, 0);
		return true;
	}

	protected void OnControllerColliderHit(ControllerColliderHit hit)
	{
		Rigidbody body = hit.collider.attachedRigidbody;
		// no rigidbody
		if(body == null || body.isKinematic)
			return;

		// don't push objects below the player
		if(hit.moveDirection.y < -0.3f)
			return;

		// Calculate push direction from move direction,
		// we only push objects to the sides, never up and down
		float pushForce = PhysicsPushForce / body.mass;
		Vector3 pushDir = new Vector3(hit.moveDirection.x, 0, hit.moveDirection.z);
		// Apply the push
		body.velocity = pushDir * pushForce;
	}

	protected void AbsorbHorisontalForce(Vector3 impact)
	{
		// a bounce dampener, causes the controller to bounce off when hitting walls
		impact *= (1.0f + PhysicsWallBounce);

		// get magnitude of both external force and motor throttle
		float externalMagnitude = Vector3.Scale(m_ExternalForce, new Vector3(1, 0, 1)).sqrMagnitude;
		float motorMagnitude = Vector3.Scale(m_MotorThrottle, new Vector3(1, 0, 1)).sqrMagnitude;
		float totalMagnitude = externalMagnitude + motorMagnitude;
		if(totalMagnitude == 0)
			return;
		externalMagnitude /= totalMagnitude;
		motorMagnitude /= totalMagnitude;

		// apply the impact force to both the external force and the motor throttle
		m_ExternalForce.x += impact.x * externalMagnitude / m_Delta;
		m_ExternalForce.z += impact.z * externalMagnitude / m_Delta;
		m_MotorThrottle.x += impact.x * motorMagnitude / m_Delta;
		m_MotorThrottle.z += impact.z * motorMagnitude / m_Delta;
	}

	protected void AbsorbUpForce(float impact)
	{
		// get magnitude of both external force and motor throttle
		float externalMagnitude = m_ExternalForce.y;
		float motorMagnitude = m_MotorThrottle.y;
		float totalMagnitude = externalMagnitude + motorMagnitude;
		externalMagnitude /= totalMagnitude;
		motorMagnitude /= totalMagnitude;

		// apply the impact force to both the external force and the motor throttle
		m_ExternalForce.y += impact * externalMagnitude / m_Delta;
		m_MotorThrottle.y += impact * motorMagnitude / m_Delta;
	}

	public void MoveForwardBack(float inMod)
	{
		m_MoveForwardBack = inMod;
	}
	public void MoveLeftRight(float inMod)
	{
		m_MoveLeftRight = -inMod;
	}
	public void SetPosition(Vector3 position)
	{
		this.transform.position = position;
	}

	/// <summary>
	/// instantly stops the character from moving anything anywhere
	/// </summary>
	public void Stop()
	{
		m_Controller.Move(Vector3.zero);
		m_MotorThrottle = Vector3.zero;
		m_ExternalForce = Vector3.zero;
		m_MoveForwardBack = 0;
		m_MoveLeftRight = 0;
		m_FallSpeed = 0;
	}

	#endregion

}
