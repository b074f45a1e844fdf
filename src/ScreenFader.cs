/*
 * Draws a full-screen overlay of one color from a 1×1 texture and animates it toward a target
 * color. Static calls reach a single instance registered in OnEnable, creating a "!ScreenFader"
 * object if none exists. Starting a fade stores the target and a per-second color delta. OnGUI
 * then steps the overlay on each repaint, scaled by frame time and world time compensation. It
 * snaps to the target once the remaining alpha is smaller than one step, and draws the texture
 * only while alpha is above zero.
 */
using UnityEngine;
using System.Collections;

/////////////////////////////////////////////////
// Use this class to fade the current scene
// to a color over a set period of time. This
// uses a one pixel texture and stretches it over
// the screen. The alpha value of the color is
// used for the overlay.
//
// The script can be called like so:
// ScreenFader.FadeToBlack(2.0f);
////////////////////////////////////////////////
public class ScreenFader : MonoBehaviour
{
	private static ScreenFader m_ScreenFader = null;

	// Static functions used to fade the screen
	public static void FadeIn(float inTime)
	{
		CheckInstance();

		Color fincolor = GetActualColor();
		fincolor.a = 0;
		
		m_ScreenFader.StartFade(fincolor, inTime);
	}
	
	public static void FadeToWhite(float inTime)
	{
		CheckInstance();
		
		// If a fade is still running, the new fade continues from the current color. If the
		// overlay already equals its target, it restarts from transparent white so the fade is
		// visible.
		if(GetTargetColor() != GetActualColor())
		{			
			m_ScreenFader.StartFade(Color.white, inTime);
		}
		else
		{
			Color fincolor = Color.white;
			fincolor.a = 0;
			m_ScreenFader.StartFadeFrom(fincolor, Color.white, inTime);
		}
	}
	
	public static void FadeToBlack(float inTime)
	{
		CheckInstance();
		
		if(GetTargetColor() != GetActualColor())
		{			
			m_ScreenFader.StartFade(Color.black, inTime);
		}
		else
		{
			Color fincolor = Color.black;
			fincolor.a = 0;
			m_ScreenFader.StartFadeFrom(fincolor, Color.black, inTime);
		}
	}
	
	public static void FadeOutToColor(Color inColor, float inTime)
	{
		CheckInstance();
		
		if(GetTargetColor() != GetActualColor())
		{			
			m_ScreenFader.StartFade(inColor, inTime);
		}
		else
		{
			Color fincolor = inColor;
			fincolor.a = 0;
			m_ScreenFader.StartFadeFrom(fincolor, inColor, inTime);
		}
	}
	
	public static Color GetActualColor()
	{
		CheckInstance();
		
		return m_ScreenFader.m_CurrentScreenOverlayColor;
	}
	
	public static Color GetTargetColor()
	{
		CheckInstance();
		
		return m_ScreenFader.m_TargetColor;
	}
	
	private void StartFade(Color inTargetColor, float inTime) 
	{ 
		m_TargetColor = inTargetColor;
		m_FadeDuration = inTime;		
 		
		// A duration of zero or less sets the target color at once.
		if(m_FadeDuration <= 0)
		{
			SetScreenOverlayColor(m_TargetColor);
		}
		else
		{
			// Rate per second: for example, alpha 0 to 1 over 0.5 s gives 2 per second, about
			// 0.033 per frame at 60 fps with compensation 1.
			m_DeltaColor = (m_TargetColor - m_CurrentScreenOverlayColor) / m_FadeDuration;
		}
	}
	
	private void StartFadeFrom(Color inFromColor, Color inTargetColor, float inTime) 
	{ 
		SetScreenOverlayColor(inFromColor);
		
		StartFade(inTargetColor, inTime);
	}
	// Useful variables
	private int m_FadeGUIDepth = 0;
	
	// Stuff the user can mess with
	[SerializeField] private bool 	m_AutoStart = false;
	[SerializeField] private Color 	m_StartingColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	[SerializeField] private Color 	m_TargetColor = Color.black;
	[SerializeField] private float 	m_FadeDuration = 2.0f;
	
	// hidden variables
	private GUIStyle m_BackgroundStyle = new GUIStyle();
	private Texture2D m_FadeTexture; 	// Texture to modify teh screens color properties
	private Color m_CurrentScreenOverlayColor = new Color(0.5f, 0.3f, 0.2f, 0.0f);
	private Color m_DeltaColor    = new Color(0.0f, 0.0f, 0.0f, 0.0f);

	// Functions
	void Awake()
	{
		m_FadeTexture = new Texture2D(1, 1);
		m_BackgroundStyle.normal.background = m_FadeTexture;
		
		m_DeltaColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		m_CurrentScreenOverlayColor = m_TargetColor;

		if(m_AutoStart == true)
		{
			SetScreenOverlayColor(m_StartingColor);
		}
	}
	
	/// <summary>
	/// With auto start, waits five frames, then fades from the starting color to the target over
	/// m_FadeDuration.
	/// </summary>
	IEnumerator Start()
	{		
		if(m_AutoStart == true)
		{
			for(int i = 0; i < 5; ++i)
			{	 
				yield return null;
			}

			SetScreenOverlayColor(m_StartingColor);
			StartFade(m_TargetColor, m_FadeDuration);
		}
	}
	
	void OnEnable()
	{
		m_ScreenFader = this;

		if(m_FadeTexture == null)
		{
			m_FadeTexture = new Texture2D(1, 1);
			m_BackgroundStyle.normal.background = m_FadeTexture;
			SetScreenOverlayColor(m_CurrentScreenOverlayColor);
		}
	}
	
	void OnDisable()
	{
		m_ScreenFader = null;

		Destroy(m_FadeTexture);
		m_FadeTexture = null;

		m_CurrentScreenOverlayColor = new Color(1.0f, 0.0f, 0.0f, 0.5f);
	}
	
	void OnDestroy()
	{	
		Destroy(m_FadeTexture);

		m_FadeTexture = null;
	}
	
	void OnGUI()
	{
		// Only repaint events advance the fade, so it moves once per drawn frame rather than once
		// per GUI event.
		if (Event.current.type != EventType.Repaint)
			return;
		
		if(m_CurrentScreenOverlayColor != m_TargetColor)
		{
			// Completion is judged on alpha alone. When the remaining alpha gap is smaller than
			// this frame's step, the color snaps to the target and the delta is cleared.
			if(Mathf.Abs(m_CurrentScreenOverlayColor.a - m_TargetColor.a) < Mathf.Abs(m_DeltaColor.a) * Time.deltaTime * TimeManager.WorldTimeCompensation)
			{
				m_CurrentScreenOverlayColor = m_TargetColor;
				SetScreenOverlayColor(m_CurrentScreenOverlayColor);
				m_DeltaColor = new Color(0f, 0f, 0f, 0f);
			}
			else
			{
				SetScreenOverlayColor(m_CurrentScreenOverlayColor + m_DeltaColor * Time.deltaTime * TimeManager.WorldTimeCompensation);
			}
		}
		
		// render the color
		if(m_CurrentScreenOverlayColor.a > 0.0f)
		{
			// Drawn at GUI depth 0 in a rectangle that starts 10 pixels beyond the top-left
			// corner.
			GUI.depth = m_FadeGUIDepth;
			// Draw the background image
        	GUI.Label(new Rect(-10, -10, Screen.width + 10, Screen.height + 10), m_FadeTexture, m_BackgroundStyle);
		}
	}
	
	private void SetScreenOverlayColor(Color newScreenOverlayColor)
	{
		m_CurrentScreenOverlayColor = newScreenOverlayColor;
		// Every color change rewrites the single texel and uploads it with Apply.
		m_FadeTexture.SetPixel(0, 0, m_CurrentScreenOverlayColor);
		m_FadeTexture.Apply();
	}
	
	private static void CheckInstance()
	{
		if(m_ScreenFader != null)
		{
			return;
		}
		
		GameObject obj = new GameObject("!ScreenFader");
		m_ScreenFader = obj.AddComponent<ScreenFader>();		
	}
}
