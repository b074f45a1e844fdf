/*
 * Main menu click handler that branches on the selected UI object's name. Play, Options and Extras
 * slide the main panel out and the named menu in, then log a button event. Profiles and Credits
 * load their scenes directly. The web buttons open pages in the browser, and More Games requests
 * promoted content. Exit quits through a content request: it shows an exit placement and quits
 * when that placement is dismissed or a request fails.
 */
using UnityEngine;

public class MainBtnScript : MenuBtnScript_BASE
{
    void OnClick()
    {
        if (UICamera.selectedObject.name.Equals("PlayBtn", System.StringComparison.Ordinal))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1, 0.4f);
            GameObject playMenu = GameObject.Find("PlayMenu");
            MoveGOOnScreen(playMenu, 0, 0.4f);
            FlurryAgent.Instance.LogEvent_Button("Play", null);
        }
        else if (UICamera.selectedObject.name.Equals("OptionsBtn", System.StringComparison.Ordinal))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1, 0.4f);
            GameObject optionsMenu = GameObject.Find("OptionsMenu");
            MoveGOOnScreen(optionsMenu, 0, 0.4f);
            FlurryAgent.Instance.LogEvent_Button("Options", null);
        }
        else if (UICamera.selectedObject.name.Equals("ExtrasBtn", System.StringComparison.Ordinal))
        {
            MoveGOOnScreen(transform.parent.gameObject, -1, 0.4f);
            GameObject extrasMenu = GameObject.Find("ExtrasMenu");
            MoveGOOnScreen(extrasMenu, 0, 0.4f);
            FlurryAgent.Instance.LogEvent_Button("Extras", null);
        }
        else if (UICamera.selectedObject.name.Equals("MoreGamesBtn", System.StringComparison.Ordinal))
        {
            // Requests the more_games placement; unlike the panel buttons, this does not leave the
            // main menu.
            PlayHavenManager.Instance.ContentRequest("more_games");
            FlurryAgent.Instance.LogEvent_Button("MoreGames", null);
        }        
        else if (UICamera.selectedObject.name.Equals("ProfilesBtn", System.StringComparison.Ordinal))
        {
            // Profiles and credits replace the scene directly, with no slide or event logging.
            LevelLoader.WarpInstant(LevelLoaderData.Levels.PROFILES_MENU, false);
        }
        else if (UICamera.selectedObject.name.Equals("CreditsBtn", System.StringComparison.Ordinal))
        {
            LevelLoader.WarpInstant(LevelLoaderData.Levels.CREDITS_MENU, false);
        }
        else if (UICamera.selectedObject.name.Equals("FacebookBtn", System.StringComparison.Ordinal))
        {
            Application.OpenURL(FaceBookWrapper.DEADEFFECT_FACEBOOK_URL);
        }
        else if (UICamera.selectedObject.name.Equals("WWWBtn", System.StringComparison.Ordinal))
        {
            Application.OpenURL("http://www.studio-site.example/");
        }        
        else if (UICamera.selectedObject.name.Equals("ExitBtn", System.StringComparison.Ordinal))
        {
            HandlePlayHaven();
        }
    }
    #region INITIALIZATION
    protected override void Start()   
    {        
        base.Start();
    }
    #endregion
    #region UI CONTROL
    private Transform _clickedObject;
    #endregion
    #region EVENTS
    void OnPress(bool isDown)
    {
    }
    #endregion

    private static void HandlePlayHaven()
    {
        // Without network access, Application.Quit is called before any handler is attached.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            Application.Quit();
        }
        // The handlers are static and attached before the request so that its dismiss or error
        // events are caught; each handler detaches them and quits.
        PlayHavenManager.Instance.OnDismissContent += HandlePlayHavenManagerOnDismissContent;
        PlayHavenManager.Instance.OnErrorContentRequest += HandlePlayHavenManagerContentRequestOnError;
        PlayHavenManager.Instance.OnErrorOpenRequest += HandlePlayHavenManagerContentRequestOnError;
        PlayHavenManager.Instance.OnErrorMetadataRequest += HandlePlayHavenManagerContentRequestOnError;
        PlayHavenManager.Instance.ContentRequest("exit_games");
    }
    /// <summary>
    /// Shared by the content, open and metadata error events; detaches all four handlers before
    /// quitting.
    /// </summary>
    private static void HandlePlayHavenManagerContentRequestOnError(int requestId, PlayHaven.Error error)
    {
        PlayHavenManager.Instance.OnDismissContent -= HandlePlayHavenManagerOnDismissContent;
        PlayHavenManager.Instance.OnErrorContentRequest -= HandlePlayHavenManagerContentRequestOnError;
        PlayHavenManager.Instance.OnErrorOpenRequest -= HandlePlayHavenManagerContentRequestOnError;
        PlayHavenManager.Instance.OnErrorMetadataRequest -= HandlePlayHavenManagerContentRequestOnError;
        Application.Quit();
    }
    private static void HandlePlayHavenManagerOnDismissContent(int requestId, PlayHaven.DismissType dismissType)
    {
        // On dismissal, detaches the dismiss and content-error handlers, then quits once the exit
        // content has closed.
        PlayHavenManager.Instance.OnDismissContent -= HandlePlayHavenManagerOnDismissContent;
        PlayHavenManager.Instance.OnErrorContentRequest -= HandlePlayHavenManagerContentRequestOnError;
        Application.Quit();
    }
}
