/*
 * Unity component that holds one Lift_Platform graph instance in ExposedVariables and passes
 * Unity's lifecycle messages on to it. Awake initialises the graph and gives it this component's
 * GameObject as parent before the runtime version check runs. After that, OnEnable, Start, Update,
 * OnDisable and OnDestroy each go straight through to the same instance. The public properties
 * read and write the matching fields of that instance, so a value set on the component lands on
 * the graph.
 */
using System;
using UnityEngine;


[AddComponentMenu("uScript/Graphs/Lift_Platform")]
public class Lift_Platform_Component : uScriptCode
{
    public Lift_Platform_Component()
    {
    }

    /// <summary>
    /// Unity runs Awake before OnEnable and Start, so the graph's own Awake and SetParent are done
    /// before any other forwarded call reaches it.
    /// </summary>
    private void Awake()
    {
        // Turns off Unity's OnGUI layout pass for this component, which defines no OnGUI.
        base.useGUILayout = false;
        this.ExposedVariables.Awake();
        this.ExposedVariables.SetParent(base.gameObject);
        // The graph code needs the runtime version string to match exactly. On a mismatch it logs
        // the installed version, drops the graph instance and pauses the editor through
        // Debug.Break.
        if (uScript_MasterComponent.Version != "1.CMR")
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, (uScriptDebug.Type)2);
            this.ExposedVariables = null;
            UnityEngine.Debug.Break();
        }
        return;
    }

    private void OnDestroy()
    {
        this.ExposedVariables.OnDestroy();
        return;
    }

    private void OnDisable()
    {
        this.ExposedVariables.OnDisable();
        return;
    }

    private void OnEnable()
    {
        this.ExposedVariables.OnEnable();
        return;
    }

    private void Start()
    {
        this.ExposedVariables.Start();
        return;
    }

    private void Update()
    {
        this.ExposedVariables.Update();
        return;
    }

    /// <summary>
    /// The single graph instance, created with the component. Every lifecycle forwarder and
    /// property below goes through this reference.
    /// </summary>
    public Lift_Platform ExposedVariables = new Lift_Platform();

    /// <summary>
    /// Each property from here down is a pass-through: the getter returns the same-named field on
    /// ExposedVariables and the setter overwrites it, with no checks in between.
    /// </summary>
    public float TransitionDuration
    {
        get
        {
            return this.ExposedVariables.TransitionDuration;
        }
        set
        {
            this.ExposedVariables.TransitionDuration = value;
        }
    }

    public float Door_Close_Delay
    {
        get
        {
            return this.ExposedVariables.Door_Close_Delay;
        }
        set
        {
            this.ExposedVariables.Door_Close_Delay = value;
        }
    }

    public AudioClip SoundStart
    {
        get
        {
            return this.ExposedVariables.SoundStart;
        }
        set
        {
            this.ExposedVariables.SoundStart = value;
        }
    }

    public AudioClip LoopSound
    {
        get
        {
            return this.ExposedVariables.LoopSound;
        }
        set
        {
            this.ExposedVariables.LoopSound = value;
        }
    }

    public AudioClip SoundStop
    {
        get
        {
            return this.ExposedVariables.SoundStop;
        }
        set
        {
            this.ExposedVariables.SoundStop = value;
        }
    }

    public GameObject SetParentTrigger
    {
        get
        {
            return this.ExposedVariables.SetParentTrigger;
        }
        set
        {
            this.ExposedVariables.SetParentTrigger = value;
        }
    }

    public bool Enabled
    {
        get
        {
            return this.ExposedVariables.Enabled;
        }
        set
        {
            this.ExposedVariables.Enabled = value;
        }
    }

    /// <summary>
    /// The array goes back and forth by reference, so changing elements of the returned array
    /// changes the graph's array.
    /// </summary>
    public GameObject[] Colliders
    {
        get
        {
            return this.ExposedVariables.Colliders;
        }
        set
        {
            this.ExposedVariables.Colliders = value;
        }
    }

    public float ShakeStrengthStart
    {
        get
        {
            return this.ExposedVariables.ShakeStrengthStart;
        }
        set
        {
            this.ExposedVariables.ShakeStrengthStart = value;
        }
    }

    public float ShakeStrengthLOOP
    {
        get
        {
            return this.ExposedVariables.ShakeStrengthLOOP;
        }
        set
        {
            this.ExposedVariables.ShakeStrengthLOOP = value;
        }
    }

    public float ShakeStrengthEnd
    {
        get
        {
            return this.ExposedVariables.ShakeStrengthEnd;
        }
        set
        {
            this.ExposedVariables.ShakeStrengthEnd = value;
        }
    }

    public GameObject[] NearestCollider
    {
        get
        {
            return this.ExposedVariables.NearestCollider;
        }
        set
        {
            this.ExposedVariables.NearestCollider = value;
        }
    }
}
