/*
 * Lets a zombie respawner emit only when the direction between it and the source object falls
 * inside one of the configured angle ranges. CanEmit first defers to the base check and its
 * outDist2, then normalizes the offset and tests its angle against each range.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZombieEmitterRespawnerAngleLimited : ZombieEmitterRespawner
{
	public bool m_CanEmitBehind = false;//if true the zombies can spawn anywhere only angle limits hold them
		
	[System.Serializable]
	public class Ranges
	{
		public float m_AngleStart;
		public float m_AngleEnd = Mathf.PI;
		
		public Ranges(float inStart,float inEnd)
		{
			m_AngleStart = inStart;
			m_AngleEnd = inEnd;
		}
	}
	
	public List<Ranges> m_Ranges = new List<Ranges>();
	
	public float m_Radius = 0.35f;
	
	#region MonoBehaviour Interface
	protected override void Awake()
	{
		base.Awake();
		
		if(m_Ranges.Count == 0)
			Debug.LogError("Invalid Range Definition! " + this);
	}
	#endregion
	
	#region SpanwerBase:EmitterRespawnerBase
	public override bool CanEmit( Transform inSourceObject, out float outDist2 )
	{
		bool canEmit = base.CanEmit(inSourceObject, out outDist2);
		if(!canEmit || outDist2 <= 0)
			return false;
				
		Transform sourceTransform = inSourceObject;
		Vector3 newTargetPosition = sourceTransform.position;
		
		// outDist2 from the base check is used as the squared length of this offset, so dividing
		// by its root normalizes it, which is why zero was rejected above; an emitter 3 units
		// along +z from the source gives outDist2 9 and dir (0,0,1).
		Vector3 dir = ( m_Transform.position - newTargetPosition ) / Mathf.Sqrt( outDist2 );
		
		// The negated vector points from the emitter back to the source, and that is the direction
		// the ranges are tested against.
		return CheckRanges(-dir);
	}
	#endregion
	
	#region Helpers
	bool CheckRanges(Vector3 inDirNormalized)
	{
		float angle = GetAngle( inDirNormalized );
		
		foreach(Ranges range in m_Ranges)
		{
			// Bounds are exclusive, so an angle equal to m_AngleStart or m_AngleEnd matches no
			// range; the first range that matches ends the search.
			if(	angle > range.m_AngleStart &&
			   	angle < range.m_AngleEnd)
				return true;
		}
		
		return false;
	}
	
	float GetAngle( Vector3 inDirNormalized )
	{
		float dir = Common.GetAngle( inDirNormalized, Vector3.forward );
		
		return dir;
	}
	#endregion
}
