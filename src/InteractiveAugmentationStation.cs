/*
 * Trigger station that opens the augmentation menu when entered and switches itself off after a
 * successful use. Its used state is stored in the cloud slot per chamber ID as a NewGamePlus
 * count, so a chamber reads as used only within the cycle it was used in. On and off states are
 * shown by tweening a private copy of the FX material between white and red and by starting or
 * stopping the particles.
 */
using System.Collections;
using Holoville.HOTween;
using UnityEngine;

public class InteractiveAugmentationStation : MonoBehaviour
{
    public enum AugmentationChamberID
    {
        ERROR,
        Chamber01,
        Chamber02,
        Chamber03,
        Chamber04,
        Chamber05,
        Chamber06,
        Chamber07,
        Chamber08,
        Chamber09
    }
    public AugmentationChamberID m_ID = AugmentationChamberID.ERROR;

    public MeshRenderer m_FXRenderer;
    public ParticleSystem m_Particles;
    public AudioClip m_StartSound;
    public AudioClip m_EndSound;

    private Material m_FXMaterial;
    protected bool m_WasInThisLevelUsed = false;
    private Tweener m_Tweener;
    /// <summary>
    /// Keys are this prefix plus the enum member name, for example KEY_AUGMENTATION_Chamber03.
    /// </summary>
    public static readonly string KEY_AUGMENTATION_CHAMBER = "KEY_AUGMENTATION_";

    public static void ResetAllStations()
    {
        // Deletes the key for every enum member, ERROR included, whereas GetAllPossibleKeys leaves
        // ERROR out.
        foreach (AugmentationChamberID chamberID in System.Enum.GetValues(typeof(AugmentationChamberID)))
        {
            SlotManager.DeleteKeyFromCloud(KEY_AUGMENTATION_CHAMBER + chamberID);
        }
    }
    public static System.Collections.Generic.List<string> GetAllPossibleKeys()
    {
        System.Collections.Generic.List<string> resultList = new System.Collections.Generic.List<string>();
        foreach (string value in System.Enum.GetNames(typeof(AugmentationChamberID)))
        {
            if (value == AugmentationChamberID.ERROR.ToString())
                continue;

            resultList.Add(KEY_AUGMENTATION_CHAMBER + value);
        }
        return resultList;
    }

    void Awake()
    {
        // Copying the shared material lets each station tween its own color without changing other
        // renderers that use the original.
        m_FXMaterial = new Material(m_FXRenderer.sharedMaterial);
        m_FXRenderer.material = m_FXMaterial;
        m_Particles.playOnAwake = false;
        m_Particles.Stop();

        if (renderer)
            renderer.enabled = false;

        // An unassigned ID turns the chamber off, which disables its collider so it cannot be
        // entered.
        if (m_ID == AugmentationChamberID.ERROR)
        {
            Debug.LogError("Invalid Augmentation chamber ID: " + transform.parent);
            TurnOffChamber();
            return;
        }

        if (WasChamberUsed())
        {
            TurnOffChamber();
        }
        else
        {
            TurnOnChamber();
        }
    }

    private void TurnOnChamber()
    {
        enabled = true;
        collider.enabled = true;
        SetFXMaterialColor(Color.white);
        m_Particles.Play(true);
    }

    private void TurnOffChamber()
    {
        enabled = false;
        collider.enabled = false;
        SetFXMaterialColor(Color.red);
        m_Particles.Stop(true);
    }

    public bool WasChamberUsed()
    {
        // A missing key reads as 0. StoreUsed writes Count + 1: a use at Count 0 stores 1, and 1 >
        // 0 reads as used. Once Count is 1, 1 > 1 is false and the chamber is available again.
        int lastUsed = SlotManager.GetIntFromCloud(KEY_AUGMENTATION_CHAMBER + m_ID, 0);
        return (lastUsed > NewGamePlus.Count);
    }

    /// <summary>
    /// Writes only if OnSucces ran in this level; otherwise any value stored earlier is left as it
    /// is.
    /// </summary>
    public void StoreUsed()
    {
        if (m_WasInThisLevelUsed == false)
            return;

        SlotManager.SetIntToCloud(KEY_AUGMENTATION_CHAMBER + m_ID, NewGamePlus.Count + 1);
    }

    void OnTriggerEnter(Collider inOther)
    {
        // Only colliders on layer 30 open the menu. Disabling the collider in TurnOffChamber stops
        // further entries.
        if (inOther.gameObject.layer != 30)
            return;

        InGameMenu.StartAugmentationMenu(m_StartSound, OnSucces, OnCancel);
    }

    private void SetFXMaterialColor(Color inColor)
    {
        // Kills an unfinished tween first so that two tweens never drive the color at once. The
        // new tween eases to the target color over one second.
        if (m_Tweener != null && m_Tweener.isComplete == false)
        {
            m_Tweener.Kill();
        }
        TweenParms parms = new TweenParms();
        parms.Prop("color", inColor, false);
        parms.Ease(EaseType.EaseInOutSine);
        m_Tweener = HOTween.To(m_FXMaterial, 1, parms);
    }

    #region FromMenu
    /// <summary>
    /// Sets the level-local flag that StoreUsed checks. The end sound plays half a second later at
    /// the station's position.
    /// </summary>
    private void OnSucces()
    {
        TurnOffChamber();
        m_WasInThisLevelUsed = true;
        StartCoroutine(PlayEndSound());
    }

    private IEnumerator PlayEndSound()
    {
        yield return new WaitForSeconds(0.5f);
        AudioSource.PlayClipAtPoint(m_EndSound, transform.position);
    }

    private void OnCancel()
    {
    }
    #endregion
}
