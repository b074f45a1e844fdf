/*
 * Builds game settings by layering XML text assets from Resources: first the default file, then
 * the PC file, then one file chosen by screen resolution. Saved player preferences are layered on
 * top, and the result sets frame rate, shader and LOD levels and the offsets and scales of NGUI
 * anchors and widgets found under a scene path. A layer overwrites only what it actually sets:
 * quality numbers at or below zero and vector parts at or below -9999 count as unset. The merged
 * settings and the enabled instance live in static fields, so the static methods rely on an
 * instance having run Awake and not yet been destroyed.
 */
using UnityEngine;


using System.IO;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

public class GameSettings : MonoBehaviour
{
	#region Members (public)
	/// <summary>
	/// Scene path prefix under which anchor and widget names from the settings are looked up; Awake
	/// adds a leading '/' if it is missing.
	/// </summary>
	public string m_RootPath = /*@Game Settings: Do not change in prefab!*/ DEFAULT_GAME_HUD_PATH;
	/// <summary>
	/// Only affects reading the configuration files in Awake; player preferences are always read
	/// without logging lookup failures.
	/// </summary>
	public bool m_ShowErrors = true;
	#endregion

    #region Classes - DeviceSpecificSettings
    [System.Serializable]
    public class DeviceSpecificSettings
    {
        public string m_Name;
        public TextAsset m_Settings;
    }
    #endregion
    #region Classes - Setings
	#region Container
	/// <summary>
	/// Root of the XML document; each of its three sections is also saved and loaded on its own
	/// under a separate key.
	/// </summary>
	public class Settings
	{
		#region Classes - Defaults
		[XmlElement(ElementName = "Defaults")]
		public Defaults m_Defaults = new Defaults();
		
		public class Defaults
		{
			[XmlAttribute(AttributeName = "AimSensitivity")]
			public float m_AimSensitivity = 1.0f;
			
			[XmlAttribute(AttributeName = "FreeMovePad")]
			public bool m_FreeMovePad = false;
			
			[XmlAttribute(AttributeName = "InvertAim")]
			public bool m_InvertAim = false;

            [XmlAttribute(AttributeName = "ShowSubtitles")]
            public bool m_ShowSubtitles = true;
			
			[XmlAttribute(AttributeName = "GreenBlood")]
			public bool m_GreenBlood = false;

            [XmlAttribute(AttributeName = "AutoHealing")]
            public bool m_AutoHealing = true;
			
			[XmlAttribute(AttributeName = "AutoShoot")]
			public bool m_AutoShoot = false;
						
			/// <summary>
			/// The XML attribute name differs from the field, so files and saved data must spell it
			/// ValidData.
			/// </summary>
			[XmlAttribute(AttributeName = "ValidData")]
			public bool m_FullVersion = false;

            [XmlAttribute(AttributeName = "Difficulty")]
            public DifficultyDefs.Difficulty m_Difficulty = DifficultyDefs.Difficulty.NORMAL;
		}
		#endregion
		#region Classes - Quality
		[XmlElement(ElementName = "Quality")]
		public Quality m_Quality = new Quality();
		
		public class Quality
		{
			/// <summary>
			/// -1 means unset: merging copies only positive values, and ApplyQualityToGame skips
			/// non-positive ones.
			/// </summary>
			[XmlAttribute(AttributeName = "Framerate")]
			public int m_Framerate = -1;
			
			[XmlAttribute(AttributeName = "VisualLOD")]
			public int m_VisualLOD = -1;
			
			[XmlAttribute(AttributeName = "ShaderLOD")]
			public int m_ShaderLOD = -1;
			
			[XmlAttribute(AttributeName = "EffectLOD")]
			public int m_EffectLOD = -1;
			
			/// <summary>
			/// Merged only from configuration files, never from saved preferences.
			/// </summary>
			[XmlAttribute(AttributeName = "PostProcessTextureSizeMul")]
			public float m_PostProcessTextureSizeMul = 1.0f;

			[XmlIgnore]
			public bool m_PostProcessTextureSizeMulSpecified;
		}
		#endregion
		#region Classes - GUI
		[XmlElement(ElementName = "GUI")]
		public GUI m_GUI = new GUI();
				
		public class GUI
		{
			#region Classes - Widget
			public class Widget
			{
				[XmlAttribute(AttributeName = "Name")]
				public string m_Name;

				/// <summary>
				/// float.MinValue marks a component as unset; every consumer treats values at or
				/// below -9999 as missing.
				/// </summary>
				[XmlElement(ElementName = "RelativeScale")]
				public SerializableVector2 m_RelativeScale = new SerializableVector2(float.MinValue, float.MinValue);
				
				/// <summary>
				/// Set only by the three-argument constructor when a scene object is found;
				/// deserialized entries leave it empty and only serve as sources for merging.
				/// </summary>
				[XmlIgnore]
				public UIWidget m_Widget;
				
				[XmlIgnore]
				public Vector3 m_OriginalScale;
				
				/// <summary>
				/// Parameterless constructor used by XmlSerializer; the Name attribute replaces the
				/// placeholder.
				/// </summary>
				public Widget()
				{
					m_Name = "N/A";
				}
				
				public Widget(string inName, UIWidget inWidget, Vector2 inRScale)
				{
					m_Widget = inWidget;
					m_Name = inName;
					
					// The scale is captured once when the entry is created; relative scales
					// multiply this value, so applying them again does not compound.
					m_OriginalScale = inWidget.transform.localScale;
					m_RelativeScale = inRScale;
				}
			}
			#endregion
			#region Classes - Anchor
			public class Anchor
			{
				[XmlAttribute(AttributeName = "Name")]
				public string m_Name;

				/// <summary>
				/// Anchor values are absolute: they replace the offset and scale instead of
				/// multiplying them.
				/// </summary>
				[XmlElement(ElementName = "RelativePosition")]
				public SerializableVector2 m_RelativePosition = new SerializableVector2(float.MinValue, float.MinValue);

				[XmlElement(ElementName = "RelativeScale")]
				public SerializableVector2 m_RelativeScale = new SerializableVector2(float.MinValue, float.MinValue);
				
				[XmlIgnore]
				public UIAnchor m_Anchor;
				
				[XmlIgnore]
				public Vector3 m_OriginalPosition;
								
				public Anchor()
				{
					m_Name = "N/A";
				}
				
				public Anchor(string inName, UIAnchor inAnchor, Vector2 inRPos, Vector2 inRScale)
				{
					m_Anchor = inAnchor;
					m_Name = inName;
					
					m_OriginalPosition = inAnchor.relativeOffset;
					m_RelativePosition = inRPos;
					m_RelativeScale = inRScale;
				}
			}
			#endregion

			[XmlArray(ElementName = "Widgets")]
			public List<Widget> m_Widgets = new List<Widget>();
			
			[XmlArray(ElementName = "Anchors")]
			public List<Anchor> m_Anchors = new List<Anchor>();
		}
		#endregion
	}
	#endregion
	/// <summary>
	/// Stored as one element with a single Value attribute holding "x, y", for example Value="0.5,
	/// 1.2".
	/// </summary>
	public struct SerializableVector2 : IXmlSerializable
	{
		public float x;
		public float y;

		public SerializableVector2(float inX, float inY) { x = inX; y = inY; }

		public static SerializableVector2 zero = new SerializableVector2();
		public XmlSchema GetSchema() { return null; }
		
		public void ReadXml(XmlReader reader) 
		{
			string value = reader.GetAttribute("Value");
			SerializableVector2 v = Parse(value);

			x = v.x;
			y = v.y;
		}

		public void WriteXml(XmlWriter writer) 
		{
			writer.WriteAttributeString("Value", x.ToString(CultureInfo.InvariantCulture) + ", " + y.ToString(CultureInfo.InvariantCulture));
		}

		public static SerializableVector2 Parse(string inValue)
		{
			// Any text without exactly one comma, such as "1" or "1,2,3", yields zero, which is
			// (0, 0) and later counts as a set value; a non-numeric part throws from float.Parse.
			var s = inValue.Split(',');

			if (s.Length != 2) { return zero; }

			SerializableVector2 result = new SerializableVector2();
			result.x = float.Parse(s[0].Trim(), CultureInfo.InvariantCulture);
			result.y = float.Parse(s[1].Trim(), CultureInfo.InvariantCulture);

			return result;
		}

		public static implicit operator SerializableVector2(Vector2 inVector) { return new SerializableVector2(inVector.x, inVector.y); }
		public static implicit operator SerializableVector2(string inVector) { return Parse(inVector); }
	}

    #endregion
	#region Members (protected, static)
	/// <summary>
	/// Set only while the component is enabled; ReloadConfiguration does nothing when it is null.
	/// </summary>
	protected static GameSettings m_THIS;
	/// <summary>
	/// Null before Awake and after OnDestroy; Defaults, Quality and GUI then throw a
	/// NullReferenceException, so check IsValid first.
	/// </summary>
	protected static Settings m_Settings;
	#endregion
    #region Members (private, static, readonly)
    private static readonly string DEFAULT_GAME_HUD_PATH = @"/!GameHUD/UI Root (2D)/UICamera/Anchor";
	private static readonly string GAME_SETTINGS_PATH = @"GameSettings/";

	/// <summary>
	/// Resource names are joined with GAME_SETTINGS_PATH, giving for example
	/// "GameSettings/PCSettings".
	/// </summary>
	private static readonly string DEFAULT_SETTINGS = @"DefaultSettings";
	private static readonly string PC_SETTINGS = @"PCSettings";
	private static readonly string HIRES_SETTINGS = @"HiResSettings";
	private static readonly string MEDRES_SETTINGS = @"MedResSettings";
	private static readonly string LOWRES_SETTINGS = @"LowResSettings";
	#endregion
    #region Members (private, static, readonly, PlayerPrefs) - Warning: Player prefs based user code, don't touch!
	/// <summary>
	/// Saved preferences are found only under these exact strings.
	/// </summary>
	private static readonly string KEY_DEFAULTSSETTINGS = "KEY_DEFAULTSSETTINGS";
	private static readonly string KEY_GUISETTINGS = "KEY_GUISETTINGS";
	private static readonly string KEY_QUALITYSETTINGS = "KEY_QUALITYSETTINGS";
    #endregion
	#region Properties (public, static)
	public static Settings.Defaults Defaults { get { return m_Settings.m_Defaults; } }
	public static Settings.Quality Quality { get { return m_Settings.m_Quality; } }
	public static Settings.GUI GUI { get { return m_Settings.m_GUI; } }
	public static bool IsValid { get { return (m_Settings != null); } }
	#endregion
	#region Monobehaviour Methods
	/// <summary>
	/// Order matters: the files rebuild m_Settings from scratch, preferences overlay it, and only
	/// then are values pushed to the game; m_THIS is not yet set here, because OnEnable runs after
	/// Awake.
	/// </summary>
	private void Awake()
	{
		//Make sure we store at least a '/' for the root, even if hasn't been specified in the inspector.
		if (!m_RootPath.StartsWith(@"/")) { m_RootPath = @"/" + m_RootPath; }

		ReadSettingsFromConfigurationFile(m_RootPath, m_ShowErrors);
		ReadSettingsFromPlayerPrefs(m_RootPath, m_Settings);
		ApplySettingsToGame();
	}

	private void OnEnable()
	{
		m_THIS = this;
	}
	
	private void OnDisable()
	{ 
		m_THIS = null;
	}

	private void OnDestroy()
	{
		m_Settings = null;
	}
	#endregion
    #region Methods (public, static)
	/// <summary>
	/// Each part is evaluated into its own local first, so all three run even when an earlier one
	/// reports failure.
	/// </summary>
	public static bool ApplySettingsToGame()
	{
		bool defaults = ApplyDefaultsToGame();
		bool quality = ApplyQualityToGame();
		bool gui = ApplyGUIToGame();

		return (defaults && quality && gui);
	}
	
	public static void ReloadConfiguration()
	{
		if (m_THIS != null) { ForceReadSettingsFor(m_THIS.m_RootPath, false); }
	}

	//So we can force a read based of a new root, even if we haven't changed scenes.
	public static void ForceReadSettingsFor(string inScenePathRoot, bool inShowErrors = false)
	{
		// Scales must be restored before re-reading, because new entries capture the current
		// localScale as their original; otherwise an already multiplied scale would become the new
		// base and compound.
		RestoreOriginalWidgetScales(m_Settings);
		
		ReadSettingsFromConfigurationFile(inScenePathRoot, inShowErrors);
		ReadSettingsFromPlayerPrefs(inScenePathRoot, m_Settings);
		ApplySettingsToGame();
	}

	/// <summary>
	/// Writes the defaults, GUI and quality sections under three separate keys.
	/// </summary>
	public static void SaveSettings()
	{
		Serialize(m_Settings);
	}
	#endregion
    #region Methods (private, static)
	private static bool ApplyDefaultsToGame()
	{
		return true;
	}

	private static bool ApplyQualityToGame()
	{
		Settings.Quality quality = m_Settings.m_Quality;
		bool result = true;
		
		// An unset frame rate or shader LOD makes the result false, but the remaining values are
		// still applied; LOD values do not affect the result.
		if (quality.m_Framerate > 0) { Application.targetFrameRate = quality.m_Framerate; }
		else { result = false; }
		
		if (quality.m_ShaderLOD > 0) { Shader.globalMaximumLOD = quality.m_ShaderLOD; }
		else { result = false; }
		
		// When both LODs are set they go through one SetLOD call; otherwise only the one that is
		// set is changed.
		if (quality.m_VisualLOD > 0 && quality.m_EffectLOD > 0) { LODManager.SetLOD( (LODDefs.LOD)quality.m_VisualLOD, (LODDefs.LOD)quality.m_EffectLOD); }
		else if (quality.m_VisualLOD > 0) { LODManager.CurrentGraphicLOD = (LODDefs.LOD)quality.m_VisualLOD; }
		else if (quality.m_EffectLOD > 0) { LODManager.CurrentEffectLOD = (LODDefs.LOD)quality.m_EffectLOD; }
	
		return result;
	}
	
	private static bool ApplyGUIToGame()
	{
		// Every listed anchor has m_Anchor set, because entries enter the list only through
		// CreateAnchor after a successful scene lookup.
		foreach (Settings.GUI.Anchor a in m_Settings.m_GUI.m_Anchors)
		{
			if (a.m_RelativePosition.x > -9999) { a.m_Anchor.relativeOffset.x = a.m_RelativePosition.x; }
			if (a.m_RelativePosition.y > -9999) { a.m_Anchor.relativeOffset.y = a.m_RelativePosition.y; }
		
			Vector3 s = a.m_Anchor.transform.localScale;
			if (a.m_RelativeScale.x > -9999) { s.x = a.m_RelativeScale.x; }
			if (a.m_RelativeScale.y > -9999) { s.y = a.m_RelativeScale.y; }
			a.m_Anchor.transform.localScale = s;
		}
	
		foreach (Settings.GUI.Widget w in m_Settings.m_GUI.m_Widgets)
		{
			// A widget with original scale (2, 2, 1) and relative scale (0.5, unset) ends at (1,
			// 2, 1).
			Vector3 v = w.m_OriginalScale;
			if (w.m_RelativeScale.x > -9999) { v.x *= w.m_RelativeScale.x; }
			if (w.m_RelativeScale.y > -9999) { v.y *= w.m_RelativeScale.y; }
			w.m_Widget.transform.localScale = v;
		}
	
		return true;
	}
	
	/// <summary>
	/// Each later file overrides only what it sets, and exactly one resolution file applies:
	/// 1920x1080 picks HiRes, 800x480 LowRes, and 1280x720 or 1920x600 MedRes, since both
	/// dimensions must pass a test.
	/// </summary>
	private static void ReadSettingsFromConfigurationFile(string inPathRoot, bool inShowErrors)
	{
		//Whatever platform, we always apply the default settings. Just letting them get overided with the most specific configuration.
		m_Settings = DeserializeSettings(GAME_SETTINGS_PATH + DEFAULT_SETTINGS, inPathRoot, null, inShowErrors);
		
		//PC - Current environment default platform - For those missing user settings
		m_Settings = DeserializeSettings(GAME_SETTINGS_PATH + PC_SETTINGS, inPathRoot, m_Settings, inShowErrors);
		
		//Apply adecuate resolution settings
		if (IsHiResDisplay()) { m_Settings = DeserializeSettings(GAME_SETTINGS_PATH + HIRES_SETTINGS, inPathRoot, m_Settings, inShowErrors); }
		else if (IsLowResDisplay()) { m_Settings = DeserializeSettings(GAME_SETTINGS_PATH + LOWRES_SETTINGS, inPathRoot, m_Settings, inShowErrors); }
		else { m_Settings = DeserializeSettings(GAME_SETTINGS_PATH + MEDRES_SETTINGS, inPathRoot, m_Settings, inShowErrors); }
	}

	private static Settings DeserializeSettings(string inResourcePath, string m_RootPath, Settings inSettings, bool inShowErrors)
	{
		//Skip deserialization if no resource path.
		if (inResourcePath == null) { return inSettings; }
		
		//Literal deserialized configuration from Resources system.
		Settings settings = Deserialize<Settings>(inResourcePath);
		// A missing or unparsable file returns the earlier settings untouched, so any layer may be
		// absent.
		if (settings == null) { return inSettings; }

		// Only the GUI and Quality sections of a file are merged; Defaults keep their class values
		// until preferences are applied.
		Settings result;

		//As first, the settings we deserialized must become our only valid settings.
		if (inSettings == null) { result = new Settings(); }
		else { result = inSettings; }

		//Now we ovewrite the default settings with the new specific data.
		ApplySerializedGUI(m_RootPath, settings.m_GUI, result.m_GUI, inShowErrors, false);
		ApplySerializedQuality(settings.m_Quality, result.m_Quality, false);

		//This version is exactly the same version from a deserialization point of view.
		//Because of the default settings values, most members of new dserialized settings will be null / invalid,
		//except from those members that have to be changed / overided in a more specific configuration.
		return result;
	}
	
	private static void RestoreOriginalWidgetScales(Settings inSettings)
	{
		foreach (Settings.GUI.Widget widget in inSettings.m_GUI.m_Widgets)
		{
			widget.m_Widget.transform.localScale = widget.m_OriginalScale;
		}
	}
	
	/// <summary>
	/// Root and name are joined and "//" collapsed, so "/A/Anchor" plus "/Pause" gives
	/// "/A/Anchor/Pause"; the method throws when the object or component is missing, and its
	/// callers catch that.
	/// </summary>
	private static T FindObjectInScene<T>(string inPathRoot, string inObjectName) where T : MonoBehaviour
	{
		string fullPath = inPathRoot + inObjectName;
		fullPath = fullPath.Replace("//", "/");
		
		GameObject go = GameObject.Find(fullPath);
		if (go == null) { throw new System.Exception("Invalid " + typeof(T).ToString() + " name in configuration! [" + fullPath + "]"); }

		T w = go.GetComponent<T>();
		if (w == null) { throw new System.Exception("GameObject [" + fullPath + "] has no UI-Widget"); }

		return w;
	}
	
	private static void CreateWidget(string inRootPath, string inName, List<Settings.GUI.Widget> inWidgetList, bool inLogError)
	{
		string lowerCaseName = inName.ToLower();
		
		// Duplicates are detected ignoring case, so "Pause" and "pause" share one entry.
		Settings.GUI.Widget s = inWidgetList.Find(delegate(Settings.GUI.Widget inSearch) { return (inSearch.m_Name.ToLower() == lowerCaseName); } );
		if (s != null) { return; }

		try
		{
			UIWidget w = FindObjectInScene<UIWidget>(inRootPath, inName);
			// A new entry starts with an unset scale, so it keeps its original scale until some
			// layer sets one.
			s = new Settings.GUI.Widget(inName, w, new Vector2(float.MinValue, float.MinValue));
			inWidgetList.Add(s);
		}
		catch (System.Exception e) { if (inLogError) { Debug.LogException(e); } }
	}
	
	private static void CreateAnchor(string inRootPath, string inName, List<Settings.GUI.Anchor> inAnchorList, bool inLogError)
	{
		string lowerCaseName = inName.ToLower();
		
		Settings.GUI.Anchor s = inAnchorList.Find(delegate(Settings.GUI.Anchor inSearch) { return (inSearch.m_Name.ToLower() == lowerCaseName); } );
		if (s != null) { return; }

		try
		{
			UIAnchor a = FindObjectInScene<UIAnchor>(inRootPath, inName);
			s = new Settings.GUI.Anchor(inName, a, new Vector2(float.MinValue, float.MinValue), new Vector2(float.MinValue, float.MinValue));
			inAnchorList.Add(s);
		}
		catch (System.Exception e) { if (inLogError) { Debug.LogException(e); } }
	}
	
	/// <summary>
	/// Both width and height must be under the limits; the same holds above the limits for
	/// IsHiResDisplay.
	/// </summary>
	public static bool IsLowResDisplay() { return Screen.width < 900 && Screen.height < 600; }
	public static bool IsHiResDisplay() { return Screen.width > 1900 && Screen.height > 1000; }
	
	/// <summary>
	/// Saved defaults replace every default field, saved GUI only moves anchor positions, and saved
	/// quality changes only the three LOD levels.
	/// </summary>
	private static void ReadSettingsFromPlayerPrefs(string inRootPath, Settings inSettings)
	{
		Settings.Defaults playerSaved = SlotManager.LoadLocal<Settings.Defaults>(KEY_DEFAULTSSETTINGS);
		Settings.GUI gui = SlotManager.LoadLocal<Settings.GUI>(KEY_GUISETTINGS);
		Settings.Quality quality = SlotManager.LoadLocal<Settings.Quality>(KEY_QUALITYSETTINGS);
		
		ApplySerializedDefaults(playerSaved, inSettings.m_Defaults);
		ApplySerializedGUI(inRootPath, gui, inSettings.m_GUI, false, true);
		ApplySerializedQuality(quality, inSettings.m_Quality, true);
	}
		
	private static void Serialize(Settings inSettings)
	{
		SlotManager.SaveLocal(KEY_DEFAULTSSETTINGS, inSettings.m_Defaults);
		SlotManager.SaveLocal(KEY_GUISETTINGS, inSettings.m_GUI);
		SlotManager.SaveLocal(KEY_QUALITYSETTINGS, inSettings.m_Quality);
	}

	/// <summary>
	/// Deletes the saved layout and re-reads everything, so anchors return to their file values;
	/// without an enabled instance only the deletion happens.
	/// </summary>
	public static void RestoreGUIDefaults()
	{
		SlotManager.DeleteKeyLocal(KEY_GUISETTINGS);
		ReloadConfiguration();
	}
	
	private static void ApplySerializedDefaults(Settings.Defaults inSourceSettings, Settings.Defaults inDestinationSettings)
	{
		// Null means nothing was saved, so the controllers are not reset either.
		if (inSourceSettings == null) { return; }
		
		inDestinationSettings.m_AimSensitivity = inSourceSettings.m_AimSensitivity;
		inDestinationSettings.m_FreeMovePad = inSourceSettings.m_FreeMovePad;
		inDestinationSettings.m_InvertAim = inSourceSettings.m_InvertAim;
		inDestinationSettings.m_ShowSubtitles = inSourceSettings.m_ShowSubtitles;
		inDestinationSettings.m_GreenBlood = inSourceSettings.m_GreenBlood;
        inDestinationSettings.m_AutoHealing = inSourceSettings.m_AutoHealing;
		inDestinationSettings.m_AutoShoot = inSourceSettings.m_AutoShoot;
		inDestinationSettings.m_FullVersion = inSourceSettings.m_FullVersion;
		inDestinationSettings.m_Difficulty = inSourceSettings.m_Difficulty;

		ControllerManager.FreePad = inDestinationSettings.m_FreeMovePad;
		ControllerManager.ResetControllers();
	}
	
	private static void ApplySerializedQuality(Settings.Quality inSourceSettings, Settings.Quality inDestinationSettings, bool inUserPrafs)
	{
		if (inSourceSettings == null) { return; }

		// Frame rate and texture multiplier come only from files.
		if (!inUserPrafs)
		{
			if (inSourceSettings.m_Framerate > 0) { inDestinationSettings.m_Framerate = inSourceSettings.m_Framerate; }
			if (inSourceSettings.m_PostProcessTextureSizeMulSpecified && inSourceSettings.m_PostProcessTextureSizeMul > 0.0f)
			{
				inDestinationSettings.m_PostProcessTextureSizeMul = inSourceSettings.m_PostProcessTextureSizeMul;
				inDestinationSettings.m_PostProcessTextureSizeMulSpecified = true;
			}
		}

		if (inSourceSettings.m_VisualLOD > 0) { inDestinationSettings.m_VisualLOD = inSourceSettings.m_VisualLOD; }
		if (inSourceSettings.m_ShaderLOD > 0) { inDestinationSettings.m_ShaderLOD = inSourceSettings.m_ShaderLOD; }
		if (inSourceSettings.m_EffectLOD > 0) { inDestinationSettings.m_EffectLOD = inSourceSettings.m_EffectLOD; }
	}

	private static void ApplySerializedGUI(string inRootPath, Settings.GUI inSourceSettings, Settings.GUI inDestinationSettings, bool inLogErrors, bool inUserPrafs)
	{
		if (inSourceSettings == null) { return; }

		Settings.GUI source = inSourceSettings;
		Settings.GUI dest = inDestinationSettings;
	
		foreach (Settings.GUI.Anchor s in source.m_Anchors)
		{
			CreateAnchor(inRootPath, s.m_Name, dest.m_Anchors, inLogErrors);
			ApplyGUIAnchor(s, dest.m_Anchors, inUserPrafs);
		}
		
		foreach (Settings.GUI.Widget w in source.m_Widgets)
		{
			CreateWidget(inRootPath, w.m_Name, dest.m_Widgets, inLogErrors);
			ApplyGUIWidget(w, dest.m_Widgets, inUserPrafs);
		}
	}

	private static void ApplyGUIAnchor(Settings.GUI.Anchor inAnchor, List<Settings.GUI.Anchor> inAnchorList, bool inUserPrafs)
	{
		// The lookup matches the name ignoring case, as CreateAnchor does; if the scene lookup in
		// CreateAnchor failed, no entry is found and nothing is applied.
		Settings.GUI.Anchor anchor = inAnchorList.Find(delegate(Settings.GUI.Anchor inSearch) { return (inSearch.m_Name.ToLower() == inAnchor.m_Name.ToLower()); } );
		if (anchor == null) { return; }

		// Both parts must be set for the pair to be copied, so (0.5, unset) is ignored entirely.
		if (inAnchor.m_RelativePosition.x > -9999.0f && inAnchor.m_RelativePosition.y > -9999.0f) { anchor.m_RelativePosition = inAnchor.m_RelativePosition; }

		if (inUserPrafs) { return; }
		
		if (inAnchor.m_RelativeScale.x > -9999.0f && inAnchor.m_RelativeScale.y > -9999.0f) { anchor.m_RelativeScale = inAnchor.m_RelativeScale; }
	}

	private static void ApplyGUIWidget(Settings.GUI.Widget inWidget, List<Settings.GUI.Widget> inWidgetList, bool inUserPrafs)
	{
		Settings.GUI.Widget widget = inWidgetList.Find(delegate(Settings.GUI.Widget inSearch) { return (inSearch.m_Name.ToLower() == inWidget.m_Name.ToLower()); } );
		if (widget == null) { return; }
		
		if (inUserPrafs) { return; }

		if (inWidget.m_RelativeScale.x > -9999.0f && inWidget.m_RelativeScale.y > -9999.0f) { widget.m_RelativeScale = inWidget.m_RelativeScale; }
	}

	/// <summary>
	/// Returns null when no text asset exists or parsing fails, logging the parse error; callers
	/// read null as "this layer is absent".
	/// </summary>
	private static T Deserialize<T>(string inResourcePath) where T : class
	{
		TextAsset textAsset = (TextAsset)Resources.Load(inResourcePath, typeof(TextAsset));

		//Eject if no text for such path
		if (textAsset == null) { return null; }
		
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		System.IO.StringReader reader = new System.IO.StringReader(textAsset.text);
		
		try { return (T)serializer.Deserialize(reader); }
		catch (System.Exception e) { Debug.LogError("Error deserializing: " + inResourcePath + "\n" + e.Message); return null; }
	}
	#endregion
}
