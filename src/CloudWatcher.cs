/*
 * Keeps one hidden object alive across scene loads to react to Google Games events. A successful
 * sign-in requests cloud slot 0. A successful cloud load, when newer cloud data exists outside the
 * main menu, warps to the main menu. CreateInstance destroys any previous instance first; Start
 * subscribes, and DestroyInstance and OnDestroy unsubscribe.
 */
using System;
using UnityEngine;

public class CloudWatcher : MonoBehaviour
{
    private static CloudWatcher m_THIS;

    public static void CreateInstance()
    {
        DestroyInstance();

        GameObject new_obj = new GameObject("!_CloudWatcher_!");
        DontDestroyOnLoad(new_obj);
        m_THIS = new_obj.AddComponent<CloudWatcher>();
    }

    public static void DestroyInstance()
    {
        if (m_THIS != null)
        {
            // Handlers come off the static events at once, because Destroy only takes effect
            // later; the second removal in OnDestroy then does nothing.
            m_THIS.UnregisterAll();
            Destroy(m_THIS.gameObject);
            m_THIS = null;
        }
    }

    void Start()
    {
        RegisterAll();
    }

    void OnDestroy()
    {
        UnregisterAll();
    }

    public void RegisterAll()
    {
        GoogleGamesManager.OnCloudLoadSucceeded += OnCloudLoad;
        GoogleGamesManager.OnSignInSucceeded += OnSignInSucceeded;
    }

    void OnCloudLoad(Int32 inStatusCode, Int32 inSaveSlot)
    {
        if (SlotManager.HasCloudNewerData() && PlayerStatus.CurrentLevel != LevelLoaderData.Levels.MainMenu)
        {
            LevelLoader.WarpInstant(LevelLoaderData.Levels.MainMenu, true);
        }
    }

    void OnSignInSucceeded()
    {
        GoogleGamesBinding.DoLoadFromCloud(0);
    }

    public void UnregisterAll()
    {
        GoogleGamesManager.OnCloudLoadSucceeded -= OnCloudLoad;
        GoogleGamesManager.OnSignInSucceeded -= OnSignInSucceeded;
    }
}
