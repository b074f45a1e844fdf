/*
 * Drives on-screen damage feedback: corner overlays whose opacity follows lost health and pulses
 * with a heartbeat sound, and short-lived blood splats placed in one of four screen quadrants.
 * Sprites are registered into static slot lists that OnEnable pre-fills, so registration only
 * works while the component is enabled. CreateCornerHit, UpdateRelativeHPForCorners and
 * CreateBlood write shared static state. A per-enable coroutine reads that state each frame to
 * fade sprites, pulse the corners and decay the requested alpha. The creation calls return early
 * until Start has seen the HUD camera ready.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUISpriteManager : MonoBehaviour
{
	/// <summary>
	/// Per-sprite runtime state; m_OffTime is the Time.time when a corner's hit flash ends or a
	/// blood sprite becomes reusable, and -1 marks it free at once.
	/// </summary>
	public class SpriteInfo
	{		
		public UISprite 	m_Sprite;		
		public float		m_OffTime;
		public float		m_ActualAlpha;
		
		public Vector3 		m_OriginalScale;
		
		/// <summary>
		/// Captures the scale before any random rescaling so DoQuadrantTransformation always scales
		/// from the registered size, and hides the sprite until a hit shows it.
		/// </summary>
		public SpriteInfo(UISprite inSprite)
		{
			m_Sprite 		= inSprite;			
			m_OffTime		= -1;
			m_ActualAlpha	= 0;
			m_OriginalScale = inSprite.transform.localScale;
			inSprite.enabled = false;
		}		
	}
	
	public class BloodHolder
	{
		public List<SpriteInfo> m_Sprites = new List<SpriteInfo>();
		
		/// <summary>
		/// Picks at random among sprites whose off time has passed, fresh ones at -1 included;
		/// returns null when every sprite of the type is still showing.
		/// </summary>
		public SpriteInfo GetFreeSprite()
		{
			float time = Time.time;
			List<SpriteInfo> free_sprites = m_Sprites.FindAll (delegate(SpriteInfo s) {
				return s.m_OffTime < time;
			});
			if (free_sprites.Count == 0) {
				return null;
			}
			return free_sprites [Random.Range (0, free_sprites.Count)];
		}
	}
	
	/// <summary>
	/// One slot per quadrant; a null m_SpriteInfo means the quadrant is free, and m_FadeTime sets
	/// how fast UpdateBlood lowers that splat's alpha.
	/// </summary>
	public class ActiveBloodInfo
	{
		public enum Quadrant
		{
	    	Q1 = 0, 
	    	Q2,
	    	Q3,
	    	Q4
		}
		
		public static readonly int 	QUADRANT_COUNT  = 4;		
		public SpriteInfo			m_SpriteInfo;
		public float				m_FadeTime;
		
		public ActiveBloodInfo(SpriteInfo inSpriteInfo, float inFadeTime)
		{
			m_SpriteInfo 	= inSpriteInfo;
			m_FadeTime		= inFadeTime;
		}
	}
	
	/// <summary>
	/// Sized by capacity only; the lists stay empty until OnEnable adds one entry per index, which
	/// the Register methods and CreateBlood then index into.
	/// </summary>
	static List<SpriteInfo> 		m_CornerHitHolder 	  = new List<SpriteInfo>(CornerHitSprites.POSITION_COUNT);
	static List<BloodHolder> 		m_BloodHolder		  = new List<BloodHolder>(BloodSprites.TYPE_COUNT);
	static List<ActiveBloodInfo> 	m_ActiveBloodSprites  = new List<ActiveBloodInfo>(ActiveBloodInfo.QUADRANT_COUNT);

	public AudioClip				m_HeartBeatS;
	public AudioClip				m_HeartBeatD;
	AudioSource						m_AudioSource;
		
	static bool m_IsInitialized 	= false;
	
	/// <summary>
	/// Target corner opacity shared by the creation calls, the heartbeat and the fade-out;
	/// m_RequestedAlphaMUL caps it at 0.8 for zero health.
	/// </summary>
	static float m_RequestedAlpha 	= 0.0f;
	static float m_RequestedAlphaMUL= 0.8f;
	
	/// <summary>
	/// -1 means no fade-out is pending; otherwise CheckFadeOut starts lowering m_RequestedAlpha
	/// from m_StartFadeOutAlpha at this Time.time.
	/// </summary>
	static float m_StartToFadeOut 	= -1.0f;
	static float m_StartFadeOutAlpha = 0.0f;
	
	static readonly float START_FADE_TIME   = 4.0f;
	static readonly float FADEOUT_DURATION  = 10.0f;
	static readonly float CORNER_FADE_TIME  = 1.0f;
	
	static readonly float MINIMAL_ALPHA_TO_SHOW = 0.2f;
	
	/// <summary>
	/// Generation counter; bumping it ends the running UpdateCorners loop at its next check.
	/// </summary>
	int m_CoroutineID = 0;
	
	static public void RegisterCornerHitSprite(UISprite inSprite, CornerHitSprites.Position inPosition)
	{
		m_CornerHitHolder[(int)inPosition] = new SpriteInfo(inSprite);
	}
	
	static public void UnregisterAllCornerHitSprites()
	{
		m_CornerHitHolder.Clear();
		// Leaves an empty list, so registering again needs OnEnable to re-add the slots first.
		m_CornerHitHolder = new List<SpriteInfo>(CornerHitSprites.POSITION_COUNT);
	}
	
	static public void RegisterBloodSprite(UISprite inSprite, BloodSprites.Type inType)
	{
		// A holder is created on the first sprite registered for its type.
		if (m_BloodHolder[(int)inType] == null)
		{
			m_BloodHolder[(int)inType] = new BloodHolder();
		}
		m_BloodHolder[(int)inType].m_Sprites.Add (new SpriteInfo(inSprite));
	}
	
	static public void UnregisterAllBloodSprites()
	{
		// Clearing the quadrant slots together with the holders keeps no splat reference from
		// outliving its holder; OnEnable rebuilds both lists.
		m_BloodHolder.Clear ();
		m_ActiveBloodSprites.Clear();
		m_BloodHolder 			= new List<BloodHolder>(BloodSprites.TYPE_COUNT);
		m_ActiveBloodSprites	= new List<ActiveBloodInfo>(ActiveBloodInfo.QUADRANT_COUNT);
	}
	
	static public bool CreateCornerHit(CornerHitSprites.Position inPosition, float inActRelHP)
	{
		if (!m_IsInitialized)
		{
			return false;
		}
		
		// A negative health value counts as full health, which gives zero alpha.
		if (inActRelHP < 0)
		{
			inActRelHP = 1;
		}
		
		// Example: health 0.5 gives (1-0.5)*0.8 = 0.4; health 0.8 gives 0.16, which the next check
		// drops to 0, so light damage leaves no lasting overlay.
		m_RequestedAlpha = (1-inActRelHP) * m_RequestedAlphaMUL;
		
		if (m_RequestedAlpha < MINIMAL_ALPHA_TO_SHOW)
		{
			m_RequestedAlpha = 0;
		}
		
		// Only a visible overlay schedules the fade-out, START_FADE_TIME seconds after this hit.
		if (m_RequestedAlpha > 0)
		{
			m_StartToFadeOut = Time.time + START_FADE_TIME;
		}
		m_StartFadeOutAlpha = m_RequestedAlpha;
		
		// The shared alpha state above is already updated when a position with no slot makes this
		// return false.
		int index = (int)inPosition;
		if (m_CornerHitHolder == null || index >= m_CornerHitHolder.Count)
		{
			return false;
		}
		
		SpriteInfo sprite_info = m_CornerHitHolder[index];
		
		// The flash lasts 1-alpha seconds and loses 1 alpha per second, so it ends exactly at the
		// requested level: with alpha 0.4 it falls from 1 to 0.4 in 0.6 s.
		sprite_info.m_OffTime 	 = Time.time + CORNER_FADE_TIME * (1-m_RequestedAlpha);
		sprite_info.m_ActualAlpha= 1;
		
		if (!sprite_info.m_Sprite.enabled)
		{
			sprite_info.m_Sprite.enabled = true;
		}
		return true;
	}
	
	static public void UpdateRelativeHPForCorners(float inActRelHP)
	{
		if (!m_IsInitialized)
		{
			return;
		}
		
		if (inActRelHP < 0)
		{
			inActRelHP = 1;
		}
		
		m_RequestedAlpha = (1-inActRelHP) * m_RequestedAlphaMUL;
		
		if (m_RequestedAlpha < MINIMAL_ALPHA_TO_SHOW)
		{
			m_RequestedAlpha = 0;
		}
		
		// Unlike CreateCornerHit, this restarts the fade-out timer even when the alpha is 0.
		m_StartToFadeOut = Time.time + START_FADE_TIME;
		m_StartFadeOutAlpha = m_RequestedAlpha;
		
		foreach (SpriteInfo s in m_CornerHitHolder)
		{
			if (!s.m_Sprite.enabled)
			{
				s.m_Sprite.enabled = true;
			}
			
			// -1 skips the flash and puts every corner straight onto the requested alpha in
			// UpdateCornerHits.
			s.m_OffTime 	 	= -1;
			s.m_ActualAlpha		= m_RequestedAlpha;
		}
	}
	
	static public bool CreateBlood(BloodSprites.Type inType, float inScaleMultiplier, float inFadeTime = 1)
	{
		if (!m_IsInitialized)
		{
			return false;
		}
		
		//Need to find a free quadrant
		List<int> free_quadrants = GetFreeQuadrants();
		if (free_quadrants.Count == 0)
		{
			return false;
		}
		
		// The quadrant is picked before the sprite is looked up, and a missing sprite leaves the
		// quadrant unclaimed.
		int rand_quad 	= free_quadrants[Random.Range(0, free_quadrants.Count)];
		
		SpriteInfo sprite_info = m_BloodHolder[(int)inType].GetFreeSprite();
		if (sprite_info == null)
		{
			return false;
		}
		
		sprite_info.m_OffTime 	  	= Time.time + inFadeTime;
		sprite_info.m_ActualAlpha 	= 1;
		
		if (!sprite_info.m_Sprite.enabled)
		{
			sprite_info.m_Sprite.enabled = true;
		}
		
		ActiveBloodInfo ab_info = m_ActiveBloodSprites[rand_quad];
		ab_info.m_SpriteInfo 	= sprite_info;
		// The floor keeps the division by m_FadeTime in UpdateBlood finite, while m_OffTime above
		// uses the raw value.
		ab_info.m_FadeTime 		= inFadeTime <= 0.001f ? 0.001f : inFadeTime;
		
		DoQuadrantTransformation((ActiveBloodInfo.Quadrant)rand_quad, sprite_info, inScaleMultiplier);
		return true;
	}
	
	/// <summary>
	/// Places the splat at a random point in its quadrant, using screen fractions from 0.2 to 0.5
	/// or 0.5 to 0.8 on each axis; Q1 and Q3 take the lower x range, Q1 and Q2 the lower y range.
	/// </summary>
	static void DoQuadrantTransformation(ActiveBloodInfo.Quadrant inQuadrant, SpriteInfo inSpriteInfo, float inScaleMultiplier)
	{
		Vector2 pos = Vector2.zero;
		
		switch (inQuadrant)
		{
		case ActiveBloodInfo.Quadrant.Q1:
			pos = new Vector2(Random.Range(0.2f, 0.5f), Random.Range(0.2f, 0.5f));
			break;
		case ActiveBloodInfo.Quadrant.Q2:
			pos = new Vector2(Random.Range(0.5f, 0.8f), Random.Range(0.2f, 0.5f));
			break;
		case ActiveBloodInfo.Quadrant.Q3:
			pos = new Vector2(Random.Range(0.2f, 0.5f), Random.Range(0.5f, 0.8f));
			break;
		case ActiveBloodInfo.Quadrant.Q4:
			pos = new Vector2(Random.Range(0.5f, 0.8f), Random.Range(0.5f, 0.8f));
			break;
		}
	
		UISprite sprite = inSpriteInfo.m_Sprite;	
		
		pos.x *= Screen.width;
		pos.y *= Screen.height;
		
		GUIConversions.SetScreenPosition(sprite, pos.x, pos.y);
		Transform trans = sprite.transform;
		// Integer overload of Random.Range, so the angle is a whole number of degrees from 0 to
		// 359.
		trans.rotation = Quaternion.Euler(0, 0, Random.Range(0, 360));
		// Example: multiplier 0.5 is raised to 0.8, and a random factor of 1.1 then gives 0.88
		// times the registered scale.
		trans.localScale = inSpriteInfo.m_OriginalScale * Random.Range(0.8f, 1.2f) * Mathf.Max(inScaleMultiplier, 0.8f);
	}
	
	static List<int> GetFreeQuadrants()
	{
		List<int> q = new List<int>(ActiveBloodInfo.QUADRANT_COUNT);
		int i = 0;
		foreach (ActiveBloodInfo info in m_ActiveBloodSprites)
		{
			if (info.m_SpriteInfo == null)
			{
				q.Add(i);
			}
			i++;
		}
		
		return q;
	}
	
	/// <summary>
	/// Updates once per frame at end of frame until m_CoroutineID moves past the id it started
	/// with, so an older loop stops once OnDisable or OnEnable bumps the counter.
	/// </summary>
	IEnumerator UpdateCorners(int inCourutineID)
	{
		float heart_timer = 0;
		
		while (m_CoroutineID == inCourutineID)
		{
			UpdateCornerHits(ref heart_timer);	
			UpdateBlood();
			CheckFadeOut();
			yield return new WaitForEndOfFrame();
		}
	}
	
	void CheckFadeOut()
	{
		float time = Time.time;
			
		if (m_StartToFadeOut != -1.0f && time > m_StartToFadeOut)
		{
			// Linear decay over FADEOUT_DURATION: 5 s after the start alpha is 0.5, which halves
			// m_StartFadeOutAlpha.
			float alpha = 1.0f - ((time - m_StartToFadeOut) / FADEOUT_DURATION);
			alpha = Mathf.Clamp01(alpha);
			m_RequestedAlpha = alpha * m_StartFadeOutAlpha;
			if (alpha == 1.0f)
			{
				m_StartToFadeOut = -1.0f;
			}
		}
	}
	
	void UpdateBlood()
	{
		float time = Time.time;
		
		int i = 0;
		foreach (ActiveBloodInfo ab_info in m_ActiveBloodSprites)
		{
			// Alpha falls from 1 to 0 over the fade time: a 2 s fade at 60 frames per second loses
			// about 1/120 per frame.
			float blood_alpha_decrement = Time.deltaTime / ab_info.m_FadeTime;
			if (ab_info.m_SpriteInfo == null)
			{
				i++;
				continue;
			}
			
			SpriteInfo sprite_info = ab_info.m_SpriteInfo;
			// Once the off time passes, the sprite is hidden and its quadrant freed for
			// CreateBlood.
			if (sprite_info.m_OffTime < time)
			{
				sprite_info.m_Sprite.enabled = false;
				m_ActiveBloodSprites[i].m_SpriteInfo = null;
			}
			else
			{
				sprite_info.m_ActualAlpha -= blood_alpha_decrement;
				sprite_info.m_ActualAlpha = Mathf.Clamp01(sprite_info.m_ActualAlpha);
				sprite_info.m_Sprite.alpha = sprite_info.m_ActualAlpha;
			}			
			i++;
		}
	}
	
	float UpdateCornerHits(ref float heart_timer)
	{
		float heart_beat = ComputeHeartBeat(ref heart_timer);
		
		float time = Time.time;
		// CORNER_FADE_TIME acts as a rate here, so a hit flash loses 1 alpha per second.
		float alpha_decrement = Time.deltaTime * CORNER_FADE_TIME;
		foreach (SpriteInfo inInfo in m_CornerHitHolder)
		{
			if (inInfo == null)
			{
				continue;
			}
			
			// After the flash, a corner tracks the requested alpha plus the heartbeat pulse and is
			// hidden when that sum is 0.
			if (time > inInfo.m_OffTime)
			{
				inInfo.m_ActualAlpha = Mathf.Clamp01(m_RequestedAlpha + heart_beat);	
				
				if (inInfo.m_ActualAlpha == 0 && inInfo.m_Sprite.enabled)
				{
					inInfo.m_Sprite.enabled = false;
					inInfo.m_OffTime = -1;
				}
				else if (inInfo.m_ActualAlpha > 0)
				{
					if (!inInfo.m_Sprite.enabled)
					{
						inInfo.m_Sprite.enabled = true;
						inInfo.m_OffTime = -1;
					}
					inInfo.m_Sprite.alpha = Mathf.Clamp01(inInfo.m_ActualAlpha + 0.1f);
				}		
				
			}
			else
			{
				inInfo.m_ActualAlpha -= alpha_decrement;
				inInfo.m_ActualAlpha = Mathf.Clamp01(inInfo.m_ActualAlpha);
				
				if (inInfo.m_ActualAlpha == 0 && inInfo.m_Sprite.enabled)
				{
					inInfo.m_Sprite.enabled = false;
					inInfo.m_OffTime = -1;
				}
				else
				{
					inInfo.m_Sprite.alpha = Mathf.Clamp01(inInfo.m_ActualAlpha + heart_beat + 0.1f);
				}
			}
		}
		return heart_timer;
	}
	
	float ComputeHeartBeat(ref float heart_timer)
	{
		// No pulse when there is no overlay or it is fully opaque.
		if (m_RequestedAlpha == 0 || m_RequestedAlpha == 1)
		{
			return 0;
		}
		
		float delta = Time.deltaTime * TimeManager.PlayerDeltaTimeMultiplier;
		float heart_period = 0.4f;
		// Heavier damage beats faster: requested alpha 0.8 gives a 0.4 s period, and 0.2 gives
		// 0.4*1.75 = 0.7 s.
		heart_period *= (2-(m_RequestedAlpha / m_RequestedAlphaMUL));
		
		heart_timer += delta;
		if (heart_timer > heart_period)
		{	
			StartCoroutine(HeartBeatSound(heart_period));
			heart_timer = 0;
		}
		
		float normalized = heart_timer / heart_period;			
		float heart_alpha = 0;
		// Triangle pulse over the first 40% of the period, peaking at 0.2 at normalized 0.2 and
		// then scaled by the requested alpha, so at 0.4 the peak adds 0.08.
		if (normalized >= 0 && normalized < 0.2f)
		{
			heart_alpha = normalized;
		}
		else if (normalized >= 0.2f && normalized < 0.4f)
		{
			heart_alpha = -normalized + 0.4f;
		}
		
		return heart_alpha * m_RequestedAlpha;
	}
	
	IEnumerator HeartBeatSound(float heart_period)
	{
		// Volume follows the current requested alpha; the second clip waits for the first clip's
		// length or 20% of the period, whichever is longer, scaled by
		// TimeManager.PlayerTimeMultiplier.
		m_AudioSource.PlayOneShot(m_HeartBeatS, m_RequestedAlpha);	
		
		float beat_d = heart_period * 0.2f;
		yield return new WaitForSeconds(Mathf.Max(m_HeartBeatS.length, beat_d) * TimeManager.PlayerTimeMultiplier);
		
		m_AudioSource.PlayOneShot(m_HeartBeatD, m_RequestedAlpha);	
	}
	
	void Awake()
	{
		m_IsInitialized 	= false;
		m_AudioSource		= gameObject.AddComponent<AudioSource>();
		
		m_RequestedAlpha = 0;
	}
	
	private IEnumerator Start ()
	{
		// The creation calls stay refused until the HUD camera is ready and one more frame has
		// ended.
		while ((CameraProfileManager.HUDCameraReady == null))
		{
			yield return new WaitForEndOfFrame(); 
		}
		
		yield return new WaitForEndOfFrame(); 
	
		m_IsInitialized = true;
	}
	
	private void OnEnable ()
	{
		// OnDisable empties the lists, so re-adding here keeps one slot per index.
		InitializeMembers();
			
		for (int i = 0; i < CornerHitSprites.POSITION_COUNT; i++)
		{
			m_CornerHitHolder.Add(null);
		}
		
		for (int i = 0; i < BloodSprites.TYPE_COUNT; i++)
		{ 
			m_BloodHolder.Add(null);
		}
	
		for(int i = 0; i < ActiveBloodInfo.QUADRANT_COUNT; i++)		
		{
			m_ActiveBloodSprites.Add(new ActiveBloodInfo(null, 0));			
		}	
		
		TimeManager.RegisterPlayerObject(m_AudioSource, true);
		// Pre-incrementing gives the new loop an id that no older loop holds.
		StartCoroutine(UpdateCorners(++m_CoroutineID));	
	}
	
	private void OnDisable()
	{
		InitializeMembers();
		
		TimeManager.UnregisterPlayerObject(m_AudioSource);
		
		++m_CoroutineID;
		UnregisterAllBloodSprites();
		UnregisterAllCornerHitSprites();
	}
	
	private void OnDestroy()
	{
		// m_IsInitialized is static, so this blocks the creation calls for every caller.
		m_IsInitialized 	= false;
	}
	
	private static void InitializeMembers()
	{
		m_RequestedAlpha 	 = 0.0f;
		m_RequestedAlphaMUL	 = 0.8f;
	
		m_StartToFadeOut 	 = -1.0f;
		m_StartFadeOutAlpha  = 0.0f;
	}
}
