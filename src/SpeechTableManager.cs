/*
 * Loads the speech table prefab matching the current level and character when this component
 * wakes, instantiates it, and destroys that instance on OnDestroy. The resource path is
 * SpeechTable/SPEECH_TABLE_ followed by the scene name, an underscore and the character enum's
 * name. If no prefab loads, an error with the path is logged and the component disables itself,
 * leaving no table instance for SpeechTable lookups.
 */
using System;
using UnityEngine;

public class SpeechTableManager : MonoBehaviour
{
    // Class variables
    public static readonly string SPEECH_TABLE_PATH = "SpeechTable/";
    public static readonly string SPEECH_TABLE_PREFIX = "SPEECH_TABLE";
    public static readonly string SPEECH_TABLE_SEPARATOR = "_";
    GameObject m_SpeechTable = null;

	private void OnEnable()
	{
	}

	private void OnDisable()
	{
	}

	private void Awake()
	{
        // Speech table object must be clear
        m_SpeechTable = null;

        // Find the speech table
        string currentLevel = LevelLoaderData.GetSceneName(PlayerStatus.CurrentLevel);
        string currentCharacter = PlayerStatus.CurrentCharacter.ToString();
        String path = SPEECH_TABLE_PATH + SPEECH_TABLE_PREFIX + SPEECH_TABLE_SEPARATOR + currentLevel + SPEECH_TABLE_SEPARATOR + currentCharacter;
        UnityEngine.Object resource = Resources.Load(path, typeof(GameObject));
        if (resource == null)
        {
            // Can't find the object
            Debug.LogError("Can't load speech table! [" + path + "]");
            this.enabled = false;
            return;
        }

        // Initialize speech table
        m_SpeechTable = Instantiate(resource) as GameObject;
        // Instantiate returns an Object, so a failed cast to GameObject leaves null here.
        Checking.NullCheck(m_SpeechTable, "Fatal Error! Speech Table", this);
	}

	private void OnDestroy()
	{
        // Destroy the speech table
        if (m_SpeechTable != null)
        {
            Destroy(m_SpeechTable);
        }
        m_SpeechTable = null;
	}
}
