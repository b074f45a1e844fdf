/*
 * Drives game startup: it waits for the expansion OBB, creates the social platform, then runs
 * sign-in, cloud loading and level precaching side by side. HandleLoading waits until all three
 * save slots have answered a cloud load or a deadline passes, and the sign-in and cloud-load
 * callbacks keep moving that deadline through SetTimeout. It syncs slots only if every slot
 * answered, starts a fresh CloudWatcher (any old one is removed in Awake) and warps to the
 * configured level.
 */
using System;
using System.Collections;
using UnityEngine;

public class Initializer : MonoBehaviour
{
    #region Field
    private const int SLOT_COUNT = 3;

    public LevelLoaderData.Levels m_LevelToPrecache;
    public LevelLoaderData.Levels m_LevelToLoad;

    private bool m_FinishedStarting = false;

    private float m_EndTime = 0f;
    private int m_SlotCounter = 0;
    /// <summary>
    /// Negative means no delayed cloud load is scheduled yet; otherwise it is the time after which
    /// StartLoadFromCloud sends its requests.
    /// </summary>
    private float m_StartLoadFromCloudTime = -1;
    #endregion

    #region Method
    void Awake()
    {
        DestroyCloudWatcher();

        StartCoroutine(StartInitialize());
    }

    IEnumerator StartInitialize()
    {
        // The OBB check must finish before the social platform and the other startup coroutines
        // begin.
        yield return StartCoroutine(CheckAndDownloadObb(m_LevelToLoad));

        yield return new WaitForSeconds(1);

        GameCenterManager.CreateSocialPlatform();

        StartCoroutine(HandleStart());
        StartCoroutine(HandleLoading());
        StartCoroutine(HandleFaceBook());
    }

    void OnDestroy()
    {
        UnregisterAll();
    }

    static IEnumerator HandleFaceBook()
    {
        yield return new WaitForSeconds(0.3f);
        FaceBookWrapper.Init();
    }

    IEnumerator HandleLoading()
    {
        Application.LoadLevelAdditiveAsync(m_LevelToPrecache.ToString());

        SetTimeout(30f);

        // m_EndTime is shared with the callbacks, so each sign-in or cloud-load event pushes this
        // deadline further out.
        while (!m_FinishedStarting && Time.time < m_EndTime)
        {
            yield return null;
        }

        // On timeout the slot sync is skipped, but the level still loads.
        if (m_FinishedStarting)
        {
            yield return new WaitForSeconds(0.5f);

            SlotManager.HandleCloudSynchronization();
        }

        CreateCloudWatcher();

        // Stores whether all slots answered before the deadline.
        GoogleReconnector.m_WasSignedIn = m_FinishedStarting;
        LoadLevel();
    }

    void LoadLevel()
    {
        LevelLoader.WarpInstant(m_LevelToLoad, false);
    }

    void CreateCloudWatcher()
    {
        CloudWatcher.CreateInstance();
    }

    void DestroyCloudWatcher()
    {
        CloudWatcher.DestroyInstance();
    }

    void Authenticate()
    {
        GameCenterManager.Initialize();

        if (GameCenterManager.IsPlayerAuthenticated)
        {
            OnSignInSucceeded();
        }

        SetTimeout(30f);
    }

    void SetTimeout(float inTimeout)
    {
        m_EndTime = Time.time + inTimeout;
    }

    IEnumerator HandleStart()
    {
        GoogleGamesManager.OnCloudLoadFailed += OnCloudLoad;
        GoogleGamesManager.OnCloudLoadSucceeded += OnCloudLoad;


        GoogleGamesManager.OnSignInSucceeded += OnSignInSucceeded;
        GoogleGamesManager.OnSignInFailed += OnSignInFailed;

        yield return new WaitForSeconds(1f);
        Authenticate();
    }

    void UnregisterAll()
    {
        GoogleGamesManager.OnCloudLoadFailed -= OnCloudLoad;
        GoogleGamesManager.OnCloudLoadSucceeded -= OnCloudLoad;

        GoogleGamesManager.OnSignInSucceeded -= OnSignInSucceeded;
        GoogleGamesManager.OnSignInFailed -= OnSignInFailed;

    }

    void OnSignInFailed()
    {
        GoogleGamesBinding.DoSignOut();
        // A failed sign-in cuts the wait to 10 seconds from now, so loading goes on without cloud
        // data unless later events extend it.
        SetTimeout(10f);
    }

    void OnSignInSucceeded()
    {        
        SetTimeout(30f);

        // Repeated successes are debounced: only the first starts the coroutine, and each one
        // moves the load to 2 seconds after itself. Successes at t=5 and t=6 send the requests
        // just after t=8.
        if (m_StartLoadFromCloudTime < 0)
        {
            StartCoroutine(StartLoadFromCloud());
        }

        m_StartLoadFromCloudTime = Time.time + 2;
    }

    IEnumerator StartLoadFromCloud()
    {
        yield return null;

        while (Time.time <= m_StartLoadFromCloudTime)
        {
            yield return null;
        }

        // Once the requests go out, further sign-in successes no longer touch the deadline.
        GoogleGamesManager.OnSignInSucceeded -= OnSignInSucceeded;

        for (int i = 0; i < SLOT_COUNT; ++i )
        {
            GoogleGamesBinding.DoLoadFromCloud(i);
        }
    }

    void OnCloudLoad(Int32 inStatusCode, Int32 inSaveSlot)
    {
        SetTimeout(20f);

        // Failed and successful loads both count, so three answers of any kind finish startup;
        // each one also grants another 20 seconds.
        ++m_SlotCounter;

        if (m_SlotCounter >= SLOT_COUNT)
        {
            m_FinishedStarting = true;
        }
    }

    IEnumerator CheckAndDownloadObb(LevelLoaderData.Levels inLevel)
    {
        yield return StartCoroutine(HandleObbStuff());
    }

    IEnumerator HandleObbStuff()
    {
		string expPath = GooglePlayDownloader.GetExpansionFilePath();
		// Without a storage path there is nothing to check, so startup continues without the OBB.
		if (expPath == null)
		{
			print("External storage is not available!");
			yield break;
		}
		string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
		if (mainPath == null)
		{
			GooglePlayDownloader.FetchOBB();
            yield return StartCoroutine(WaitForObbFinishedDownloading(expPath));
        }
    }

    IEnumerator WaitForObbFinishedDownloading(string inExpPath)
    {
        string mainPath;

        // Polls every half second until the main OBB path exists.
        do
        {
            yield return new WaitForSeconds(0.5f);
            mainPath = GooglePlayDownloader.GetMainOBBPath(inExpPath);
        }
        while (mainPath == null);


         bool is_downloaded  = false;

         // Then reads the file through WWW, retrying every half second until a read reports no
         // error.
         while (!is_downloaded)
         {
             yield return new WaitForSeconds(0.5f);

			 string uri = "file://" + mainPath;
             WWW www = WWW.LoadFromCacheOrDownload(uri, 0);
             yield return www;

             if (www.error != null)
             {
             }
             else
             {
                 is_downloaded = true;
             }
         }

         yield return new WaitForSeconds(1);
     }
    #endregion
}
