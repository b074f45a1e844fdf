/*
 * Runs a timed disposal sequence for a dead object, started when the uScript_OnHitOrDestroyed
 * component on the parent object raises its destroyed event. The destroyed handler first derives
 * timing values from Duration and the public delays, then branches on the reported damage type.
 * "Plasma" can switch to a quick variant that rewrites the delays, Duration and spawn prefab. Any
 * other type keeps the current settings and picks one of two dissolve colors. Three timer chains
 * then run side by side, all advanced from Update: one plays a sound, one spawns a particle prefab
 * and later stops and destroys it, and one dissolves SpawnPrefabAtThis, raises the parent by 1000
 * units and destroys it. Each Relay_ method fills its node's inputs from fields and calls the next
 * relay when the node reports its output, so steps share data only through the local_ and public
 * fields.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Every logic_ node receives the parent object through SetParent. SetParent has to run before
/// Start, because SyncUnityHooks copies parentGameObject into the owner_Connection fields. If it
/// has not run by then, those fields stay null, no hit listener is attached and the sequence can
/// never start.
/// </summary>
[Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class DisposeDeadBody2 : uScriptLogic
{

    // visual scripting code

    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true by OnEnable and Start, and false by OnDisable. While it is false, every sync block
    /// in the class reassigns its field unconditionally. RegisterForUnityHooks subscribes only
    /// while it is false, so re-enabling after a disable adds exactly one subscription.
    /// </summary>
    private bool m_RegisteredForEvents;

    //uScript vars
    public float DelayBeforeDissolve = 2.0f;
    /// <summary>
    /// Prefab spawned at SpawnPrefabAtThis by Relay_In_4 once the particle delay ends and
    /// m_EmitParticles is true. The quick path overwrites this field with DeadDisposePrefabQuick,
    /// and that change stays on the component for later events.
    /// </summary>
    public GameObject DeadDisposePrefab;
    private GameObject DeadDisposePrefab_previous;
    /// <summary>
    /// Replacement prefab for the quick path. Relay_In_65 compares it against an operand that
    /// nothing in this class assigns, and only the Different outcome applies the quick settings.
    /// </summary>
    public GameObject DeadDisposePrefabQuick;
    private GameObject DeadDisposePrefabQuick_previous;

    /// <summary>
    /// Shader handed to the dissolve node together with DissolveTexture, the chosen local_52 color
    /// and Duration.
    /// </summary>
    public Shader DisposeShaderHolders;

    //Particle Vars
    public bool m_EmitParticles = true;
    /// <summary>
    /// Seconds from the destroyed event to the particle spawn. It is also subtracted when deriving
    /// local_ParticleTime, so on the normal path the moment emission stops does not depend on this
    /// value.
    /// </summary>
    public float DelayBeforeParticles =3.0f;

    // Sound vars
    public float DelayBeforeSound = 3.0f;
    /// <summary>
    /// Clip played on the parent after DelayBeforeSound. Playback is gated by m_EmitParticles, the
    /// same flag that gates the particle spawn.
    /// </summary>
    public AudioClip DissolveSound;

    //BRDF vars
    public float Duration = 5.0f;
    /// <summary>
    /// Texture passed to the dissolve node.
    /// </summary>
    public Texture DissolveTexture;

    /// <summary>
    /// Serves both as the spawn point for the particle prefab and as the target of the dissolve.
    /// The object that is moved and destroyed is the parent, which may be a different object.
    /// </summary>
    public GameObject SpawnPrefabAtThis;
    private GameObject SpawnPrefabAtThis_previous;

    /// <summary>
    /// Fixed one-second value with two uses: the wait between stopping emission and destroying the
    /// spawned object, and the amount Relay_In_35 subtracts. The subtraction makes the spawned
    /// object's destruction land at the same time the parent is moved.
    /// </summary>
    private float local_31_System_Single = 1f;
    /// <summary>
    /// Equals Duration + 0.5, computed on the destroyed event. It is the wait between the dissolve
    /// starting and the parent being moved, e.g. 5.5 with the default Duration of 5.
    /// </summary>
    private float local_34_System_Single;
    /// <summary>
    /// Intermediate result, local_42 minus local_31; with defaults 7.5 - 1 = 6.5.
    /// </summary>
    private float local_37_System_Single;
    /// <summary>
    /// Equals local_34 + DelayBeforeDissolve, the time from the destroyed event until the parent is
    /// moved: 5.5 + 2 = 7.5 with the defaults.
    /// </summary>
    private float local_42_System_Single;
    /// <summary>
    /// Damage type last reported by either event. The Plasma and Electric comparisons read it.
    /// </summary>
    private string local_49_System_String = string.Empty;
    /// <summary>
    /// Color passed to the dissolve. It starts black and is overwritten by Relay_In_51 or
    /// Relay_In_53 in the same call chain that starts the dissolve delay.
    /// </summary>
    private Color local_52_UnityEngine_Color = new Color(0f, 0f, 0f, 1f);
    /// <summary>
    /// Local-space flag for the particle spawn. It is false until the quick path sets it through
    /// Relay_True_68, and nothing here resets it.
    /// </summary>
    private bool local_69_System_Boolean;
    private Material local_DissolveMaterial_UnityEngine_Material;
    /// <summary>
    /// How long the spawned particles emit before Relay_StopEmitting_11 runs. On the normal path it
    /// is local_42 - 1 - DelayBeforeParticles, which with defaults gives 7.5 - 1 - 3 = 3.5 seconds.
    /// The quick path overwrites it with 1.
    /// </summary>
    private float local_ParticleTime_System_Single;
    /// <summary>
    /// Instance created by Relay_In_4. The stop-emitting and destroy steps read this field when
    /// they run, so a second spawn before then would redirect both to the newer instance.
    /// </summary>
    private GameObject local_SpawnedBlood_UnityEngine_GameObject;
    private GameObject local_SpawnedBlood_UnityEngine_GameObject_previous;

    /// <summary>
    /// Parent object that Relay_In_23 moves and Relay_In_3 destroys.
    /// </summary>
    private GameObject owner_Connection_13;
    /// <summary>
    /// Parent object the dissolve sound is played on.
    /// </summary>
    private GameObject owner_Connection_19;
    /// <summary>
    /// Parent object whose uScript_OnHitOrDestroyed events start the sequence.
    /// UnregisterEventListeners uses it to find the same component again.
    /// </summary>
    private GameObject owner_Connection_54;

    /// <summary>
    /// Each uScriptAct_Delay node is paired with a DrivenDelay flag that Update polls. The Duration
    /// field is rewritten on every poll, but the timer only receives the value passed to In.
    /// Changing a delay field after the timer starts therefore does not change that run.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_0 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_0;
    private bool logic_uScriptAct_Delay_Immediate_0 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_0 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_0;

    /// <summary>
    /// Destroy nodes here use a DelayTime of 0, plus a WaitOneTick flag that Update polls after In.
    /// </summary>
    private uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_3 = new uScriptAct_Destroy();
    private GameObject[] logic_uScriptAct_Destroy_Target_3 = new GameObject[0];
    private float logic_uScriptAct_Destroy_DelayTime_3;
    private bool logic_uScriptAct_Destroy_Out_3 = true;
    private bool logic_uScriptAct_Destroy_ObjectsDestroyed_3 = true;
    private bool logic_uScriptAct_Destroy_WaitOneTick_3;

    /// <summary>
    /// The spawned name stays empty and the offset stays zero; only the prefab, spawn point and
    /// local-space flag vary.
    /// </summary>
    private uScriptAct_SpawnPrefabGO logic_uScriptAct_SpawnPrefabGO_uScriptAct_SpawnPrefabGO_4 = new uScriptAct_SpawnPrefabGO();
    private GameObject logic_uScriptAct_SpawnPrefabGO_PrefabGO_4;
    private GameObject logic_uScriptAct_SpawnPrefabGO_SpawnPoint_4;
    private string logic_uScriptAct_SpawnPrefabGO_SpawnedName_4 = string.Empty;
    private Vector3 logic_uScriptAct_SpawnPrefabGO_LocalOffset_4 = new Vector3(0f, 0f, 0f);
    private bool logic_uScriptAct_SpawnPrefabGO_InLocalSpace_4;
    private GameObject logic_uScriptAct_SpawnPrefabGO_SpawnedGameObject_4;
    private int logic_uScriptAct_SpawnPrefabGO_SpawnedInstancedID_4;
    private bool logic_uScriptAct_SpawnPrefabGO_Immediate_4 = true;

    private uScriptAct_Destroy logic_uScriptAct_Destroy_uScriptAct_Destroy_7 = new uScriptAct_Destroy();
    private GameObject[] logic_uScriptAct_Destroy_Target_7 = new GameObject[0];
    private float logic_uScriptAct_Destroy_DelayTime_7;
    private bool logic_uScriptAct_Destroy_Out_7 = true;
    private bool logic_uScriptAct_Destroy_ObjectsDestroyed_7 = true;
    private bool logic_uScriptAct_Destroy_WaitOneTick_7;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_8 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_8;
    private bool logic_uScriptAct_Delay_Immediate_8 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_8 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_8;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_9;
    private bool logic_uScriptAct_Delay_Immediate_9 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_9 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_9;

    private uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_11 = new uScriptAct_ParticlesAll();
    private GameObject[] logic_uScriptAct_ParticlesAll_Target_11 = new GameObject[0];
    private bool logic_uScriptAct_ParticlesAll_ClearParticles_11;
    private bool logic_uScriptAct_ParticlesAll_Out_11 = true;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_12;
    private bool logic_uScriptAct_Delay_Immediate_12 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_12 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_12;

    private uScriptAct_DissolveBRDF logic_uScriptAct_DissolveBRDF_uScriptAct_DissolveBRDF_14 = new uScriptAct_DissolveBRDF();
    private GameObject logic_uScriptAct_DissolveBRDF_Target_14;
    private Shader logic_uScriptAct_DissolveBRDF_shader_14;
    private Texture logic_uScriptAct_DissolveBRDF_Texture_14;
    private Color logic_uScriptAct_DissolveBRDF_color_14 = Color.black;
    private float logic_uScriptAct_DissolveBRDF_Duration_14;
    private Material logic_uScriptAct_DissolveBRDF_DissolveMaterial_14;
    private bool logic_uScriptAct_DissolveBRDF_Out_14 = true;

    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18 = new uScriptAct_PlaySound();
    private AudioClip logic_uScriptAct_PlaySound_audioClip_18;
    private GameObject[] logic_uScriptAct_PlaySound_target_18 = new GameObject[0];
    /// <summary>
    /// Sound plays at volume 1 and the loop flag stays false.
    /// </summary>
    private float logic_uScriptAct_PlaySound_volume_18 = 1f;
    private bool logic_uScriptAct_PlaySound_loop_18;
    private bool logic_uScriptAct_PlaySound_Out_18 = true;

    private uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23 = new uScriptAct_SetGameObjectPosition();
    private GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_23 = new GameObject[0];
    /// <summary>
    /// Applied with AsOffset true, so the parent is raised 1000 units on y half a second before it
    /// is destroyed.
    /// </summary>
    private Vector3 logic_uScriptAct_SetGameObjectPosition_Position_23 = new Vector3(0f, 1000f, 0f);
    private bool logic_uScriptAct_SetGameObjectPosition_AsOffset_23 = true;
    private bool logic_uScriptAct_SetGameObjectPosition_Out_23 = true;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_24 = new uScriptAct_Delay();
    /// <summary>
    /// Fixed half-second wait between moving the parent and destroying it.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_24 = 0.5f;
    private bool logic_uScriptAct_Delay_Immediate_24 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_24 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_24;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_26 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_26;
    private bool logic_uScriptAct_Delay_Immediate_26 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_26 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_26;

    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_28 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_28;
    private bool logic_uScriptAct_Delay_Immediate_28 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_28 = true;
    private bool logic_uScriptAct_Delay_DrivenDelay_28;

    private uScriptAct_AddFloat logic_uScriptAct_AddFloat_uScriptAct_AddFloat_33 = new uScriptAct_AddFloat();
    private float[] logic_uScriptAct_AddFloat_A_33 = new float[0];
    /// <summary>
    /// Constant addend, giving local_34 = Duration + 0.5.
    /// </summary>
    private float[] logic_uScriptAct_AddFloat_B_33 = new float[] { 0.5f };
    private float logic_uScriptAct_AddFloat_FloatResult_33;
    private int logic_uScriptAct_AddFloat_IntResult_33;
    private bool logic_uScriptAct_AddFloat_Out_33 = true;

    private uScriptAct_SubtractFloat logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_35 = new uScriptAct_SubtractFloat();
    private float logic_uScriptAct_SubtractFloat_A_35;
    private float logic_uScriptAct_SubtractFloat_B_35;
    private float logic_uScriptAct_SubtractFloat_FloatResult_35;
    private int logic_uScriptAct_SubtractFloat_IntResult_35;
    private bool logic_uScriptAct_SubtractFloat_Out_35 = true;

    private uScriptAct_SubtractFloat logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_36 = new uScriptAct_SubtractFloat();
    private float logic_uScriptAct_SubtractFloat_A_36;
    private float logic_uScriptAct_SubtractFloat_B_36;
    private float logic_uScriptAct_SubtractFloat_FloatResult_36;
    private int logic_uScriptAct_SubtractFloat_IntResult_36;
    private bool logic_uScriptAct_SubtractFloat_Out_36 = true;

    private uScriptAct_AddFloat logic_uScriptAct_AddFloat_uScriptAct_AddFloat_40 = new uScriptAct_AddFloat();
    private float[] logic_uScriptAct_AddFloat_A_40 = new float[0];
    private float[] logic_uScriptAct_AddFloat_B_40 = new float[0];
    private float logic_uScriptAct_AddFloat_FloatResult_40;
    private int logic_uScriptAct_AddFloat_IntResult_40;
    private bool logic_uScriptAct_AddFloat_Out_40 = true;

    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_50 = new uScriptCon_CompareString();
    private string logic_uScriptCon_CompareString_A_50 = string.Empty;
    /// <summary>
    /// Damage type that keeps the Relay_In_51 color; any other type on the non-Plasma path gets
    /// Relay_In_53's color.
    /// </summary>
    private string logic_uScriptCon_CompareString_B_50 = "Electric";
    private bool logic_uScriptCon_CompareString_Same_50 = true;
    private bool logic_uScriptCon_CompareString_Different_50 = true;

    private uScriptAct_SetColor logic_uScriptAct_SetColor_uScriptAct_SetColor_51 = new uScriptAct_SetColor();
    /// <summary>
    /// Color (0.29, 0.70, 1, 1) written to local_52 by Relay_In_51.
    /// </summary>
    private Color logic_uScriptAct_SetColor_Value_51 = new Color(0.2941177f, 0.7019608f, 1f, 1f);
    private Color logic_uScriptAct_SetColor_TargetColor_51;
    private bool logic_uScriptAct_SetColor_Out_51 = true;

    private uScriptAct_SetColor logic_uScriptAct_SetColor_uScriptAct_SetColor_53 = new uScriptAct_SetColor();
    /// <summary>
    /// Color (1, 0.69, 0, 1) written to local_52 by Relay_In_53.
    /// </summary>
    private Color logic_uScriptAct_SetColor_Value_53 = new Color(1f, 0.6923077f, 0f, 1f);
    private Color logic_uScriptAct_SetColor_TargetColor_53;
    private bool logic_uScriptAct_SetColor_Out_53 = true;

    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_56 = new uScriptCon_CompareBool();
    private bool logic_uScriptCon_CompareBool_Bool_56;
    private bool logic_uScriptCon_CompareBool_True_56 = true;
    private bool logic_uScriptCon_CompareBool_False_56 = true;

    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58 = new uScriptCon_CompareBool();
    private bool logic_uScriptCon_CompareBool_Bool_58;
    private bool logic_uScriptCon_CompareBool_True_58 = true;
    private bool logic_uScriptCon_CompareBool_False_58 = true;

    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_59 = new uScriptCon_CompareString();
    private string logic_uScriptCon_CompareString_A_59 = string.Empty;
    /// <summary>
    /// Damage type that routes to the quick-prefab check in Relay_In_65 instead of starting the
    /// timers directly.
    /// </summary>
    private string logic_uScriptCon_CompareString_B_59 = "Plasma";
    private bool logic_uScriptCon_CompareString_Same_59 = true;
    private bool logic_uScriptCon_CompareString_Different_59 = true;

    private uScriptAct_SetFloat logic_uScriptAct_SetFloat_uScriptAct_SetFloat_60 = new uScriptAct_SetFloat();
    /// <summary>
    /// Value Relay_In_60 writes into DelayBeforeSound, DelayBeforeDissolve and DelayBeforeParticles
    /// on the quick path.
    /// </summary>
    private float logic_uScriptAct_SetFloat_Value_60 = 0.01f;
    private float logic_uScriptAct_SetFloat_Target_60;
    private bool logic_uScriptAct_SetFloat_Out_60 = true;

    private uScriptAct_SetFloat logic_uScriptAct_SetFloat_uScriptAct_SetFloat_61 = new uScriptAct_SetFloat();
    /// <summary>
    /// Value Relay_In_61 writes into Duration and local_ParticleTime on the quick path.
    /// </summary>
    private float logic_uScriptAct_SetFloat_Value_61 = 1f;
    private float logic_uScriptAct_SetFloat_Target_61;
    private bool logic_uScriptAct_SetFloat_Out_61 = true;

    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_62 = new uScriptAct_Passthrough();
    private bool logic_uScriptAct_Passthrough_Out_62 = true;

    private uScriptAct_SetGameObject logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_63 = new uScriptAct_SetGameObject();
    private GameObject logic_uScriptAct_SetGameObject_Value_63;
    private GameObject logic_uScriptAct_SetGameObject_TargetGameObject_63;
    private bool logic_uScriptAct_SetGameObject_Out_63 = true;

    private uScriptCon_CompareGameObjects logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_65 = new uScriptCon_CompareGameObjects();
    private GameObject logic_uScriptCon_CompareGameObjects_A_65;
    /// <summary>
    /// Second operand of the Relay_In_65 comparison. It is not assigned anywhere in this class, so
    /// it keeps its default.
    /// </summary>
    private GameObject logic_uScriptCon_CompareGameObjects_B_65;
    private bool logic_uScriptCon_CompareGameObjects_CompareByTag_65;
    private bool logic_uScriptCon_CompareGameObjects_CompareByName_65;
    private bool logic_uScriptCon_CompareGameObjects_ReportNull_65 = true;
    private bool logic_uScriptCon_CompareGameObjects_Same_65 = true;
    private bool logic_uScriptCon_CompareGameObjects_Different_65 = true;

    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_66 = new uScriptAct_Passthrough();
    private bool logic_uScriptAct_Passthrough_Out_66 = true;

    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_68 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Target_68;
    private bool logic_uScriptAct_SetBool_Out_68 = true;
    private bool logic_uScriptAct_SetBool_SetTrue_68 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_68 = true;

    /// <summary>
    /// Damage type copied from the event args before either event relay runs.
    /// </summary>
    private string event_UnityEngine_GameObject_DamageType_48 = string.Empty;

    /// <summary>
    /// Called from Start. OnEnable has already set m_RegisteredForEvents by then, so the owner
    /// connections are filled only because they are still null. This is where the destroyed-event
    /// subscription first happens.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        if (!m_RegisteredForEvents || DeadDisposePrefab != DeadDisposePrefab_previous)
        {
            DeadDisposePrefab_previous = DeadDisposePrefab;
        }
        if (!m_RegisteredForEvents || local_SpawnedBlood_UnityEngine_GameObject != local_SpawnedBlood_UnityEngine_GameObject_previous)
        {
            local_SpawnedBlood_UnityEngine_GameObject_previous = local_SpawnedBlood_UnityEngine_GameObject;
        }
        if (!m_RegisteredForEvents || SpawnPrefabAtThis != SpawnPrefabAtThis_previous)
        {
            SpawnPrefabAtThis_previous = SpawnPrefabAtThis;
        }
        if (!m_RegisteredForEvents || DeadDisposePrefabQuick != DeadDisposePrefabQuick_previous)
        {
            DeadDisposePrefabQuick_previous = DeadDisposePrefabQuick;
        }
        if (!m_RegisteredForEvents || owner_Connection_13 == null)
        {
            owner_Connection_13 = parentGameObject;
        }
        if (!m_RegisteredForEvents || owner_Connection_19 == null)
        {
            owner_Connection_19 = parentGameObject;
        }
        if (!m_RegisteredForEvents || owner_Connection_54 == null)
        {
            owner_Connection_54 = parentGameObject;
            // With no parent there is nothing to listen on, so no handler is attached.
            if (owner_Connection_54 != null)
            {
                uScript_OnHitOrDestroyed hitListener = owner_Connection_54.GetComponent<uScript_OnHitOrDestroyed>();
                if (hitListener == null)
                {
                    // Adds the listener component when the parent lacks one, so the parent needs
                    // no setup for events to arrive.
                    hitListener = owner_Connection_54.AddComponent<uScript_OnHitOrDestroyed>();
                }
                if (hitListener != null)
                {
                    hitListener.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_48);
                    hitListener.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_48);
                }
            }
        }
    }

    /// <summary>
    /// Runs on every OnEnable. On the first enable owner_Connection_54 is still null because Start
    /// has not run yet, so nothing is subscribed. After an OnDisable it resubscribes to the same
    /// component that UnregisterEventListeners detached from.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (!m_RegisteredForEvents || DeadDisposePrefab != DeadDisposePrefab_previous)
        {
            DeadDisposePrefab_previous = DeadDisposePrefab;
        }
        if (!m_RegisteredForEvents || local_SpawnedBlood_UnityEngine_GameObject != local_SpawnedBlood_UnityEngine_GameObject_previous)
        {
            local_SpawnedBlood_UnityEngine_GameObject_previous = local_SpawnedBlood_UnityEngine_GameObject;
        }
        if (!m_RegisteredForEvents || SpawnPrefabAtThis != SpawnPrefabAtThis_previous)
        {
            SpawnPrefabAtThis_previous = SpawnPrefabAtThis;
        }
        if (!m_RegisteredForEvents || DeadDisposePrefabQuick != DeadDisposePrefabQuick_previous)
        {
            DeadDisposePrefabQuick_previous = DeadDisposePrefabQuick;
        }
        if (!m_RegisteredForEvents && owner_Connection_54 != null)
        {
            uScript_OnHitOrDestroyed hitListener = owner_Connection_54.GetComponent<uScript_OnHitOrDestroyed>();
            if (hitListener == null)
            {
                hitListener = owner_Connection_54.AddComponent<uScript_OnHitOrDestroyed>();
            }
            if (hitListener != null)
            {
                hitListener.DamageEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_48);
                hitListener.DestroyedEvent += new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_48);
            }
        }
    }

    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Removing with a new delegate works because C# delegates compare equal when they wrap the
    /// same method on the same instance. If the parent or its listener component is gone, nothing
    /// is removed.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (owner_Connection_54 == null)
        {
            return;
        }
        uScript_OnHitOrDestroyed hitListener = owner_Connection_54.GetComponent<uScript_OnHitOrDestroyed>();
        if (hitListener != null)
        {
            hitListener.DamageEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DamageEvent_48);
            hitListener.DestroyedEvent -= new uScript_OnHitOrDestroyed.uScriptEventHandler(Instance_DestroyedEvent_48);
        }
    }

    /// <summary>
    /// Stores the parent for SyncUnityHooks and forwards it to every node instance. It must be
    /// called before Start for the owner connections and the event subscription to exist.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_Delay_uScriptAct_Delay_0.SetParent(g);
        logic_uScriptAct_Destroy_uScriptAct_Destroy_3.SetParent(g);
        logic_uScriptAct_SpawnPrefabGO_uScriptAct_SpawnPrefabGO_4.SetParent(g);
        logic_uScriptAct_Destroy_uScriptAct_Destroy_7.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_8.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_11.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_DissolveBRDF_uScriptAct_DissolveBRDF_14.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.SetParent(g);
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_24.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_26.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_28.SetParent(g);
        logic_uScriptAct_AddFloat_uScriptAct_AddFloat_33.SetParent(g);
        logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_35.SetParent(g);
        logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_36.SetParent(g);
        logic_uScriptAct_AddFloat_uScriptAct_AddFloat_40.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_50.SetParent(g);
        logic_uScriptAct_SetColor_uScriptAct_SetColor_51.SetParent(g);
        logic_uScriptAct_SetColor_uScriptAct_SetColor_53.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_56.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_59.SetParent(g);
        logic_uScriptAct_SetFloat_uScriptAct_SetFloat_60.SetParent(g);
        logic_uScriptAct_SetFloat_uScriptAct_SetFloat_61.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_62.SetParent(g);
        logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_63.SetParent(g);
        logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_65.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_66.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_68.SetParent(g);
    }

    /// <summary>
    /// Subscribes to the spawn and sound nodes' completion events once per component lifetime.
    /// OnDestroy removes them, whereas the hit-listener handlers follow enable and disable.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_SpawnPrefabGO_uScriptAct_SpawnPrefabGO_4.FinishedSpawning += new uScriptAct_SpawnPrefabGO.uScriptEventHandler(uScriptAct_SpawnPrefabGO_FinishedSpawning_4);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Finished += new EventHandler(uScriptAct_PlaySound_Finished_18);
    }

    /// <summary>
    /// The flag is set after the sync. Because OnEnable already set it, SyncUnityHooks relies on
    /// its null checks for the first hookup.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Clearing the flag is what lets the next OnEnable resubscribe to the hit listener.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    // Update is called once per frame
    public void Update()
    {
        // Ticks the spawn and sound nodes, then polls every pending delay and destroy. Each flag
        // is set true by the matching Relay_In_ and cleared by the node's own return value, so a
        // chain waits here between frames.
        SyncEventListeners();
        logic_uScriptAct_SpawnPrefabGO_uScriptAct_SpawnPrefabGO_4.Update();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Update();

        if (logic_uScriptAct_Delay_DrivenDelay_0) Relay_DrivenDelay_0();
        if (logic_uScriptAct_Destroy_WaitOneTick_3) Relay_WaitOneTick_3();
        if (logic_uScriptAct_Destroy_WaitOneTick_7) Relay_WaitOneTick_7();
        if (logic_uScriptAct_Delay_DrivenDelay_8) Relay_DrivenDelay_8();
        if (logic_uScriptAct_Delay_DrivenDelay_9) Relay_DrivenDelay_9();
        if (logic_uScriptAct_Delay_DrivenDelay_12) Relay_DrivenDelay_12();
        if (logic_uScriptAct_Delay_DrivenDelay_24) Relay_DrivenDelay_24();
        if (logic_uScriptAct_Delay_DrivenDelay_26) Relay_DrivenDelay_26();
        if (logic_uScriptAct_Delay_DrivenDelay_28) Relay_DrivenDelay_28();
    }

    /// <summary>
    /// Detaches the spawn and sound completion handlers added in Awake.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_SpawnPrefabGO_uScriptAct_SpawnPrefabGO_4.FinishedSpawning -= new uScriptAct_SpawnPrefabGO.uScriptEventHandler(uScriptAct_SpawnPrefabGO_FinishedSpawning_4);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Finished -= new EventHandler(uScriptAct_PlaySound_Finished_18);
    }

    /// <summary>
    /// Records the damage type only; a plain hit starts no timer.
    /// </summary>
    private void Instance_DamageEvent_48(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        event_UnityEngine_GameObject_DamageType_48 = e.DamageType;
        Relay_DamageEvent_48();
    }

    /// <summary>
    /// Entry point of the whole disposal sequence.
    /// </summary>
    private void Instance_DestroyedEvent_48(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        event_UnityEngine_GameObject_DamageType_48 = e.DamageType;
        Relay_DestroyedEvent_48();
    }

    /// <summary>
    /// Raised by the spawn node. It stores the instance again and starts the emission timer;
    /// Relay_In_4 also stores the out value, so both write the same field from the same source.
    /// </summary>
    private void uScriptAct_SpawnPrefabGO_FinishedSpawning_4(object o, EventArgs e)
    {
        local_SpawnedBlood_UnityEngine_GameObject = logic_uScriptAct_SpawnPrefabGO_SpawnedGameObject_4;
        SyncSpawnedBloodPrevious();
        Relay_FinishedSpawning_4();
    }

    private void uScriptAct_PlaySound_Finished_18(object o, EventArgs e)
    {
        Relay_Finished_18();
    }

    private void SyncSpawnedBloodPrevious()
    {
        if (!m_RegisteredForEvents || local_SpawnedBlood_UnityEngine_GameObject != local_SpawnedBlood_UnityEngine_GameObject_previous)
        {
            local_SpawnedBlood_UnityEngine_GameObject_previous = local_SpawnedBlood_UnityEngine_GameObject;
        }
    }

    /// <summary>
    /// Starts the DelayBeforeDissolve timer. If the node reports AfterDelay on this same call, the
    /// dissolve runs at once; otherwise Update keeps calling Relay_DrivenDelay_0 until it does.
    /// </summary>
    private void Relay_In_0()
    {
        logic_uScriptAct_Delay_Duration_0 = DelayBeforeDissolve;
        logic_uScriptAct_Delay_uScriptAct_Delay_0.In(logic_uScriptAct_Delay_Duration_0);
        logic_uScriptAct_Delay_DrivenDelay_0 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_0.AfterDelay)
        {
            Relay_Dissolve_14();
        }
    }

    /// <summary>
    /// Per-frame poll. Assigning the return value to the flag stops polling once the node reports
    /// false, and the dissolve fires only on a poll where both the return value and AfterDelay are
    /// true.
    /// </summary>
    private void Relay_DrivenDelay_0()
    {
        logic_uScriptAct_Delay_Duration_0 = DelayBeforeDissolve;
        logic_uScriptAct_Delay_DrivenDelay_0 = logic_uScriptAct_Delay_uScriptAct_Delay_0.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_0 && logic_uScriptAct_Delay_uScriptAct_Delay_0.AfterDelay)
        {
            Relay_Dissolve_14();
        }
    }

    /// <summary>
    /// Last step of the parent chain. It destroys the parent with a DelayTime of 0 and arms the
    /// one-tick wait that Update polls.
    /// </summary>
    private void Relay_In_3()
    {
        List<GameObject> targets = new List<GameObject>();
        targets.Add(owner_Connection_13);
        logic_uScriptAct_Destroy_Target_3 = targets.ToArray();
        logic_uScriptAct_Destroy_uScriptAct_Destroy_3.In(logic_uScriptAct_Destroy_Target_3, logic_uScriptAct_Destroy_DelayTime_3);
        logic_uScriptAct_Destroy_WaitOneTick_3 = true;
    }

    /// <summary>
    /// Rebuilds the target list and lets the node finish its one-tick wait; the result clears the
    /// polling flag.
    /// </summary>
    private void Relay_WaitOneTick_3()
    {
        List<GameObject> targets = new List<GameObject>();
        targets.Add(owner_Connection_13);
        logic_uScriptAct_Destroy_Target_3 = targets.ToArray();
        logic_uScriptAct_Destroy_WaitOneTick_3 = logic_uScriptAct_Destroy_uScriptAct_Destroy_3.WaitOneTick();
    }

    /// <summary>
    /// The particle chain continues only after the spawn node reports it has finished spawning.
    /// </summary>
    private void Relay_FinishedSpawning_4()
    {
        Relay_In_8();
    }

    /// <summary>
    /// Spawns DeadDisposePrefab at SpawnPrefabAtThis, in local space when local_69 is true. It is
    /// reached only through Relay_In_56, so it runs DelayBeforeParticles seconds after the
    /// destroyed event and only when m_EmitParticles is true.
    /// </summary>
    private void Relay_In_4()
    {
        if (!m_RegisteredForEvents || DeadDisposePrefab != DeadDisposePrefab_previous)
        {
            DeadDisposePrefab_previous = DeadDisposePrefab;
        }
        logic_uScriptAct_SpawnPrefabGO_PrefabGO_4 = DeadDisposePrefab;
        if (!m_RegisteredForEvents || SpawnPrefabAtThis != SpawnPrefabAtThis_previous)
        {
            SpawnPrefabAtThis_previous = SpawnPrefabAtThis;
        }
        logic_uScriptAct_SpawnPrefabGO_SpawnPoint_4 = SpawnPrefabAtThis;
        logic_uScriptAct_SpawnPrefabGO_InLocalSpace_4 = local_69_System_Boolean;
        logic_uScriptAct_SpawnPrefabGO_uScriptAct_SpawnPrefabGO_4.In(
            logic_uScriptAct_SpawnPrefabGO_PrefabGO_4,
            logic_uScriptAct_SpawnPrefabGO_SpawnPoint_4,
            logic_uScriptAct_SpawnPrefabGO_SpawnedName_4,
            logic_uScriptAct_SpawnPrefabGO_LocalOffset_4,
            logic_uScriptAct_SpawnPrefabGO_InLocalSpace_4,
            out logic_uScriptAct_SpawnPrefabGO_SpawnedGameObject_4,
            out logic_uScriptAct_SpawnPrefabGO_SpawnedInstancedID_4);
        local_SpawnedBlood_UnityEngine_GameObject = logic_uScriptAct_SpawnPrefabGO_SpawnedGameObject_4;
        SyncSpawnedBloodPrevious();
    }

    /// <summary>
    /// Destroys whatever local_SpawnedBlood holds at this moment, one second after emission
    /// stopped.
    /// </summary>
    private void Relay_In_7()
    {
        List<GameObject> targets = new List<GameObject>();
        SyncSpawnedBloodPrevious();
        targets.Add(local_SpawnedBlood_UnityEngine_GameObject);
        logic_uScriptAct_Destroy_Target_7 = targets.ToArray();
        logic_uScriptAct_Destroy_uScriptAct_Destroy_7.In(logic_uScriptAct_Destroy_Target_7, logic_uScriptAct_Destroy_DelayTime_7);
        logic_uScriptAct_Destroy_WaitOneTick_7 = true;
    }

    /// <summary>
    /// Rebuilds the target from the current spawned instance and lets the node finish its one-tick
    /// wait.
    /// </summary>
    private void Relay_WaitOneTick_7()
    {
        List<GameObject> targets = new List<GameObject>();
        SyncSpawnedBloodPrevious();
        targets.Add(local_SpawnedBlood_UnityEngine_GameObject);
        logic_uScriptAct_Destroy_Target_7 = targets.ToArray();
        logic_uScriptAct_Destroy_WaitOneTick_7 = logic_uScriptAct_Destroy_uScriptAct_Destroy_7.WaitOneTick();
    }

    /// <summary>
    /// Waits local_ParticleTime, then starts the one-second delay 9 and stops emission in the same
    /// step, so emission stops first and the object is destroyed a second later. With defaults and
    /// ignoring frame rounding: spawn at 3 s, stop at 6.5 s, destroy at 7.5 s, when the parent is
    /// also moved.
    /// </summary>
    private void Relay_In_8()
    {
        logic_uScriptAct_Delay_Duration_8 = local_ParticleTime_System_Single;
        logic_uScriptAct_Delay_uScriptAct_Delay_8.In(logic_uScriptAct_Delay_Duration_8);
        logic_uScriptAct_Delay_DrivenDelay_8 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay)
        {
            Relay_In_9();
            Relay_StopEmitting_11();
        }
    }

    /// <summary>
    /// Per-frame poll for the emission timer; on completion it runs the same two steps as
    /// Relay_In_8.
    /// </summary>
    private void Relay_DrivenDelay_8()
    {
        logic_uScriptAct_Delay_Duration_8 = local_ParticleTime_System_Single;
        logic_uScriptAct_Delay_DrivenDelay_8 = logic_uScriptAct_Delay_uScriptAct_Delay_8.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_8 && logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay)
        {
            Relay_In_9();
            Relay_StopEmitting_11();
        }
    }

    /// <summary>
    /// Starts the local_31 gap (one second) between stopping emission and destroying the spawned
    /// object.
    /// </summary>
    private void Relay_In_9()
    {
        logic_uScriptAct_Delay_Duration_9 = local_31_System_Single;
        logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9);
        logic_uScriptAct_Delay_DrivenDelay_9 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Per-frame poll of the one-second gap; on completion it destroys the spawned object.
    /// </summary>
    private void Relay_DrivenDelay_9()
    {
        logic_uScriptAct_Delay_Duration_9 = local_31_System_Single;
        logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_9 && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)
        {
            Relay_In_7();
        }
    }

    /// <summary>
    /// Stops emission on the current spawned instance, passing ClearParticles as false.
    /// </summary>
    private void Relay_StopEmitting_11()
    {
        List<GameObject> targets = new List<GameObject>();
        SyncSpawnedBloodPrevious();
        targets.Add(local_SpawnedBlood_UnityEngine_GameObject);
        logic_uScriptAct_ParticlesAll_Target_11 = targets.ToArray();
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_11.StopEmitting(logic_uScriptAct_ParticlesAll_Target_11, logic_uScriptAct_ParticlesAll_ClearParticles_11);
    }

    /// <summary>
    /// Waits local_34 after the dissolve starts before moving the parent. On the quick path
    /// local_34 still holds the value computed from Duration before that path set Duration to 1,
    /// e.g. 5.5 with the default Duration of 5.
    /// </summary>
    private void Relay_In_12()
    {
        logic_uScriptAct_Delay_Duration_12 = local_34_System_Single;
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
        {
            Relay_In_23();
        }
    }

    /// <summary>
    /// Per-frame poll of the local_34 wait; on completion it moves the parent.
    /// </summary>
    private void Relay_DrivenDelay_12()
    {
        logic_uScriptAct_Delay_Duration_12 = local_34_System_Single;
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_12 && logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
        {
            Relay_In_23();
        }
    }

    /// <summary>
    /// Dissolves SpawnPrefabAtThis using the shader, texture, local_52 color and Duration, and
    /// keeps the material the node returns. On Out it starts the wait that leads to moving the
    /// parent.
    /// </summary>
    private void Relay_Dissolve_14()
    {
        if (!m_RegisteredForEvents || SpawnPrefabAtThis != SpawnPrefabAtThis_previous)
        {
            SpawnPrefabAtThis_previous = SpawnPrefabAtThis;
        }
        logic_uScriptAct_DissolveBRDF_Target_14 = SpawnPrefabAtThis;
        logic_uScriptAct_DissolveBRDF_shader_14 = DisposeShaderHolders;
        logic_uScriptAct_DissolveBRDF_Texture_14 = DissolveTexture;
        logic_uScriptAct_DissolveBRDF_color_14 = local_52_UnityEngine_Color;
        logic_uScriptAct_DissolveBRDF_Duration_14 = Duration;
        logic_uScriptAct_DissolveBRDF_uScriptAct_DissolveBRDF_14.Dissolve(
            logic_uScriptAct_DissolveBRDF_Target_14,
            logic_uScriptAct_DissolveBRDF_shader_14,
            logic_uScriptAct_DissolveBRDF_Texture_14,
            logic_uScriptAct_DissolveBRDF_color_14,
            logic_uScriptAct_DissolveBRDF_Duration_14,
            out logic_uScriptAct_DissolveBRDF_DissolveMaterial_14);
        local_DissolveMaterial_UnityEngine_Material = logic_uScriptAct_DissolveBRDF_DissolveMaterial_14;
        if (logic_uScriptAct_DissolveBRDF_uScriptAct_DissolveBRDF_14.Out)
        {
            Relay_In_12();
        }
    }

    private void Relay_Finished_18()
    {
    }

    /// <summary>
    /// Plays DissolveSound on the parent. The node's finished event reaches Relay_Finished_18,
    /// which starts nothing further.
    /// </summary>
    private void Relay_Play_18()
    {
        logic_uScriptAct_PlaySound_audioClip_18 = DissolveSound;
        List<GameObject> targets = new List<GameObject>();
        targets.Add(owner_Connection_19);
        logic_uScriptAct_PlaySound_target_18 = targets.ToArray();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_18.Play(logic_uScriptAct_PlaySound_audioClip_18, logic_uScriptAct_PlaySound_target_18, logic_uScriptAct_PlaySound_volume_18, logic_uScriptAct_PlaySound_loop_18);
    }

    /// <summary>
    /// Offsets the parent by (0, 1000, 0) and, on Out, starts the half-second wait before it is
    /// destroyed.
    /// </summary>
    private void Relay_In_23()
    {
        List<GameObject> targets = new List<GameObject>();
        targets.Add(owner_Connection_13);
        logic_uScriptAct_SetGameObjectPosition_Target_23 = targets.ToArray();
        logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23.In(logic_uScriptAct_SetGameObjectPosition_Target_23, logic_uScriptAct_SetGameObjectPosition_Position_23, logic_uScriptAct_SetGameObjectPosition_AsOffset_23);
        if (logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_23.Out)
        {
            Relay_In_24();
        }
    }

    /// <summary>
    /// The 0.5-second duration is fixed in its field and is not refreshed from any public value.
    /// </summary>
    private void Relay_In_24()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_24.In(logic_uScriptAct_Delay_Duration_24);
        logic_uScriptAct_Delay_DrivenDelay_24 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay)
        {
            Relay_In_3();
        }
    }

    private void Relay_DrivenDelay_24()
    {
        logic_uScriptAct_Delay_DrivenDelay_24 = logic_uScriptAct_Delay_uScriptAct_Delay_24.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_24 && logic_uScriptAct_Delay_uScriptAct_Delay_24.AfterDelay)
        {
            Relay_In_3();
        }
    }

    /// <summary>
    /// Particle timer: waits DelayBeforeParticles, then checks m_EmitParticles.
    /// </summary>
    private void Relay_In_26()
    {
        logic_uScriptAct_Delay_Duration_26 = DelayBeforeParticles;
        logic_uScriptAct_Delay_uScriptAct_Delay_26.In(logic_uScriptAct_Delay_Duration_26);
        logic_uScriptAct_Delay_DrivenDelay_26 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay)
        {
            Relay_In_56();
        }
    }

    private void Relay_DrivenDelay_26()
    {
        logic_uScriptAct_Delay_Duration_26 = DelayBeforeParticles;
        logic_uScriptAct_Delay_DrivenDelay_26 = logic_uScriptAct_Delay_uScriptAct_Delay_26.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_26 && logic_uScriptAct_Delay_uScriptAct_Delay_26.AfterDelay)
        {
            Relay_In_56();
        }
    }

    /// <summary>
    /// Sound timer: waits DelayBeforeSound, then the same m_EmitParticles check guards playback.
    /// </summary>
    private void Relay_In_28()
    {
        logic_uScriptAct_Delay_Duration_28 = DelayBeforeSound;
        logic_uScriptAct_Delay_uScriptAct_Delay_28.In(logic_uScriptAct_Delay_Duration_28);
        logic_uScriptAct_Delay_DrivenDelay_28 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_28.AfterDelay)
        {
            Relay_In_58();
        }
    }

    private void Relay_DrivenDelay_28()
    {
        logic_uScriptAct_Delay_Duration_28 = DelayBeforeSound;
        logic_uScriptAct_Delay_DrivenDelay_28 = logic_uScriptAct_Delay_uScriptAct_Delay_28.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_28 && logic_uScriptAct_Delay_uScriptAct_Delay_28.AfterDelay)
        {
            Relay_In_58();
        }
    }

    /// <summary>
    /// First of four chained arithmetic steps run on each destroyed event before the damage-type
    /// branch: local_34 = Duration + 0.5, local_42 = local_34 + DelayBeforeDissolve, local_37 =
    /// local_42 - 1, local_ParticleTime = local_37 - DelayBeforeParticles. Defaults give 5.5, 7.5,
    /// 6.5 and 3.5. They use the fields as they are at that moment, so the quick path's later
    /// changes do not feed back into them.
    /// </summary>
    private void Relay_In_33()
    {
        List<float> addends = new List<float>();
        addends.Add(Duration);
        logic_uScriptAct_AddFloat_A_33 = addends.ToArray();
        logic_uScriptAct_AddFloat_uScriptAct_AddFloat_33.In(logic_uScriptAct_AddFloat_A_33, logic_uScriptAct_AddFloat_B_33, out logic_uScriptAct_AddFloat_FloatResult_33, out logic_uScriptAct_AddFloat_IntResult_33);
        local_34_System_Single = logic_uScriptAct_AddFloat_FloatResult_33;
        if (logic_uScriptAct_AddFloat_uScriptAct_AddFloat_33.Out)
        {
            Relay_In_40();
        }
    }

    /// <summary>
    /// Subtracts local_31 from local_42 into local_37, then continues to the particle-time step.
    /// </summary>
    private void Relay_In_35()
    {
        logic_uScriptAct_SubtractFloat_A_35 = local_42_System_Single;
        logic_uScriptAct_SubtractFloat_B_35 = local_31_System_Single;
        logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_35.In(logic_uScriptAct_SubtractFloat_A_35, logic_uScriptAct_SubtractFloat_B_35, out logic_uScriptAct_SubtractFloat_FloatResult_35, out logic_uScriptAct_SubtractFloat_IntResult_35);
        local_37_System_Single = logic_uScriptAct_SubtractFloat_FloatResult_35;
        if (logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_35.Out)
        {
            Relay_In_36();
        }
    }

    /// <summary>
    /// Last arithmetic step; it produces local_ParticleTime and ends the chain.
    /// </summary>
    private void Relay_In_36()
    {
        logic_uScriptAct_SubtractFloat_A_36 = local_37_System_Single;
        logic_uScriptAct_SubtractFloat_B_36 = DelayBeforeParticles;
        logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_36.In(logic_uScriptAct_SubtractFloat_A_36, logic_uScriptAct_SubtractFloat_B_36, out logic_uScriptAct_SubtractFloat_FloatResult_36, out logic_uScriptAct_SubtractFloat_IntResult_36);
        local_ParticleTime_System_Single = logic_uScriptAct_SubtractFloat_FloatResult_36;
    }

    /// <summary>
    /// Adds DelayBeforeDissolve to local_34 into local_42, then continues to the subtraction steps.
    /// </summary>
    private void Relay_In_40()
    {
        List<float> firstAddends = new List<float>();
        firstAddends.Add(local_34_System_Single);
        logic_uScriptAct_AddFloat_A_40 = firstAddends.ToArray();
        List<float> secondAddends = new List<float>();
        secondAddends.Add(DelayBeforeDissolve);
        logic_uScriptAct_AddFloat_B_40 = secondAddends.ToArray();
        logic_uScriptAct_AddFloat_uScriptAct_AddFloat_40.In(logic_uScriptAct_AddFloat_A_40, logic_uScriptAct_AddFloat_B_40, out logic_uScriptAct_AddFloat_FloatResult_40, out logic_uScriptAct_AddFloat_IntResult_40);
        local_42_System_Single = logic_uScriptAct_AddFloat_FloatResult_40;
        if (logic_uScriptAct_AddFloat_uScriptAct_AddFloat_40.Out)
        {
            Relay_In_35();
        }
    }

    /// <summary>
    /// Only updates the stored damage type; the comparisons run from the destroyed path, which
    /// overwrites it first.
    /// </summary>
    private void Relay_DamageEvent_48()
    {
        local_49_System_String = event_UnityEngine_GameObject_DamageType_48;
    }

    /// <summary>
    /// Order matters here. The timing values must exist before Relay_In_59 starts any timer that
    /// reads them, and before the quick path overwrites Duration and the delays.
    /// </summary>
    private void Relay_DestroyedEvent_48()
    {
        local_49_System_String = event_UnityEngine_GameObject_DamageType_48;
        Relay_In_33();
        Relay_In_59();
    }

    /// <summary>
    /// Color choice for the non-Plasma path. It runs after Relay_In_62 has already applied the
    /// Relay_In_51 color, so any type other than Electric ends with Relay_In_53's color. Both
    /// outputs are checked, so whichever the node sets decides the result.
    /// </summary>
    private void Relay_In_50()
    {
        logic_uScriptCon_CompareString_A_50 = local_49_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_50.In(logic_uScriptCon_CompareString_A_50, logic_uScriptCon_CompareString_B_50);
        bool same = logic_uScriptCon_CompareString_uScriptCon_CompareString_50.Same;
        bool different = logic_uScriptCon_CompareString_uScriptCon_CompareString_50.Different;
        if (same)
        {
            Relay_In_51();
        }
        if (different)
        {
            Relay_In_53();
        }
    }

    /// <summary>
    /// Writes the (0.29, 0.70, 1) color into local_52; it is reached from Relay_In_62, Relay_In_66
    /// and the Electric match.
    /// </summary>
    private void Relay_In_51()
    {
        logic_uScriptAct_SetColor_uScriptAct_SetColor_51.In(logic_uScriptAct_SetColor_Value_51, out logic_uScriptAct_SetColor_TargetColor_51);
        local_52_UnityEngine_Color = logic_uScriptAct_SetColor_TargetColor_51;
    }

    /// <summary>
    /// Writes the (1, 0.69, 0) color into local_52, replacing whatever Relay_In_62 set.
    /// </summary>
    private void Relay_In_53()
    {
        logic_uScriptAct_SetColor_uScriptAct_SetColor_53.In(logic_uScriptAct_SetColor_Value_53, out logic_uScriptAct_SetColor_TargetColor_53);
        local_52_UnityEngine_Color = logic_uScriptAct_SetColor_TargetColor_53;
    }

    /// <summary>
    /// Spawns only when m_EmitParticles is true; if it is false the particle chain ends here.
    /// </summary>
    private void Relay_In_56()
    {
        logic_uScriptCon_CompareBool_Bool_56 = m_EmitParticles;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_56.In(logic_uScriptCon_CompareBool_Bool_56);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_56.True)
        {
            Relay_In_4();
        }
    }

    /// <summary>
    /// The sound plays only when m_EmitParticles is true.
    /// </summary>
    private void Relay_In_58()
    {
        logic_uScriptCon_CompareBool_Bool_58 = m_EmitParticles;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58.In(logic_uScriptCon_CompareBool_Bool_58);
        if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58.True)
        {
            Relay_Play_18();
        }
    }

    /// <summary>
    /// Plasma goes to the quick-prefab check. Any other type starts the timers with the current
    /// settings and then picks the color.
    /// </summary>
    private void Relay_In_59()
    {
        logic_uScriptCon_CompareString_A_59 = local_49_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_59.In(logic_uScriptCon_CompareString_A_59, logic_uScriptCon_CompareString_B_59);
        bool same = logic_uScriptCon_CompareString_uScriptCon_CompareString_59.Same;
        bool different = logic_uScriptCon_CompareString_uScriptCon_CompareString_59.Different;
        if (same)
        {
            Relay_In_65();
        }
        if (different)
        {
            Relay_In_62();
            Relay_In_50();
        }
    }

    /// <summary>
    /// Writes 0.01 into all three public delays. The component keeps these values for any later
    /// destroyed event.
    /// </summary>
    private void Relay_In_60()
    {
        logic_uScriptAct_SetFloat_uScriptAct_SetFloat_60.In(logic_uScriptAct_SetFloat_Value_60, out logic_uScriptAct_SetFloat_Target_60);
        DelayBeforeSound = logic_uScriptAct_SetFloat_Target_60;
        DelayBeforeDissolve = logic_uScriptAct_SetFloat_Target_60;
        DelayBeforeParticles = logic_uScriptAct_SetFloat_Target_60;
    }

    /// <summary>
    /// Sets Duration and local_ParticleTime to 1, then starts the timers through Relay_In_62.
    /// Relay_In_60 must run first so the timers read the 0.01 delays; local_34 and local_42 are not
    /// recomputed.
    /// </summary>
    private void Relay_In_61()
    {
        logic_uScriptAct_SetFloat_uScriptAct_SetFloat_61.In(logic_uScriptAct_SetFloat_Value_61, out logic_uScriptAct_SetFloat_Target_61);
        Duration = logic_uScriptAct_SetFloat_Target_61;
        local_ParticleTime_System_Single = logic_uScriptAct_SetFloat_Target_61;
        if (logic_uScriptAct_SetFloat_uScriptAct_SetFloat_61.Out)
        {
            Relay_In_62();
        }
    }

    /// <summary>
    /// Fan-out that starts the sound, particle and dissolve timers together and applies the
    /// Relay_In_51 color. Each timer reads its delay field at this moment.
    /// </summary>
    private void Relay_In_62()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_62.In();
        if (logic_uScriptAct_Passthrough_uScriptAct_Passthrough_62.Out)
        {
            Relay_In_28();
            Relay_In_26();
            Relay_In_0();
            Relay_In_51();
        }
    }

    /// <summary>
    /// Replaces DeadDisposePrefab with DeadDisposePrefabQuick. It runs after the timers have
    /// started, so it affects the current sequence only if the particle delay has not already ended
    /// within the same call: Relay_In_4 reads the field when that delay ends.
    /// </summary>
    private void Relay_In_63()
    {
        if (!m_RegisteredForEvents || DeadDisposePrefabQuick != DeadDisposePrefabQuick_previous)
        {
            DeadDisposePrefabQuick_previous = DeadDisposePrefabQuick;
        }
        logic_uScriptAct_SetGameObject_Value_63 = DeadDisposePrefabQuick;
        logic_uScriptAct_SetGameObject_uScriptAct_SetGameObject_63.In(logic_uScriptAct_SetGameObject_Value_63, out logic_uScriptAct_SetGameObject_TargetGameObject_63);
        DeadDisposePrefab = logic_uScriptAct_SetGameObject_TargetGameObject_63;
        if (!m_RegisteredForEvents || DeadDisposePrefab != DeadDisposePrefab_previous)
        {
            DeadDisposePrefab_previous = DeadDisposePrefab;
        }
    }

    /// <summary>
    /// Compares DeadDisposePrefabQuick with the unassigned second operand. Same restarts the timers
    /// with the normal settings; Different takes the quick path.
    /// </summary>
    private void Relay_In_65()
    {
        if (!m_RegisteredForEvents || DeadDisposePrefabQuick != DeadDisposePrefabQuick_previous)
        {
            DeadDisposePrefabQuick_previous = DeadDisposePrefabQuick;
        }
        logic_uScriptCon_CompareGameObjects_A_65 = DeadDisposePrefabQuick;
        logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_65.In(
            logic_uScriptCon_CompareGameObjects_A_65,
            logic_uScriptCon_CompareGameObjects_B_65,
            logic_uScriptCon_CompareGameObjects_CompareByTag_65,
            logic_uScriptCon_CompareGameObjects_CompareByName_65,
            logic_uScriptCon_CompareGameObjects_ReportNull_65);
        bool same = logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_65.Same;
        bool different = logic_uScriptCon_CompareGameObjects_uScriptCon_CompareGameObjects_65.Different;
        if (same)
        {
            Relay_In_62();
        }
        if (different)
        {
            Relay_In_66();
        }
    }

    /// <summary>
    /// Quick path. Delays are rewritten before Relay_In_61 because that call starts the timers. The
    /// prefab swap, color and local-space flag follow, and matter only because the spawn and
    /// dissolve read them when their delays end.
    /// </summary>
    private void Relay_In_66()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_66.In();
        if (logic_uScriptAct_Passthrough_uScriptAct_Passthrough_66.Out)
        {
            Relay_In_60();
            Relay_In_61();
            Relay_In_63();
            Relay_In_51();
            Relay_True_68();
        }
    }

    /// <summary>
    /// Turns on local-space spawning; nothing in this class turns it off again.
    /// </summary>
    private void Relay_True_68()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_68.True(out logic_uScriptAct_SetBool_Target_68);
        local_69_System_Boolean = logic_uScriptAct_SetBool_Target_68;
    }

}
