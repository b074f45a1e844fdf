/*
 * Plays a clip through freshly added AudioSource components, one per target object, and tracks
 * them until they stop. Play registers each source with TimeManager as a world or player object.
 * UpdateVolume and Stop act on every tracked source. Update destroys sources that are no longer
 * playing and raises Finished once the tracked list empties.
 */
using System.Collections.Generic;
using UnityEngine;

[FriendlyName("Play Sound Time Managed", "Plays the specified AudioClip on the target GameObject.\n\nNote: This node will create a new instance of an AudioSource component when playing. If you wish to play a soud using a GameObjects existing AudioSource component, please use the Play AudioSource or Play AudioSource (OneShot) nodes instead.")]
[NodePath("!Project-Z/Actions/Audio")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Plays the specified AudioClip on the target GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Play_Sound")]
public class uScriptAct_PlaySoundTimeManaged : uScriptLogic
{
	public bool Out { get { return true; } }

    public enum TimeMode
    {
        World,
        Player,
    }

    
	public event System.EventHandler Finished;

    /// <summary>
    /// Holds the sources added by Play; Stop leaves them in the list, and Update removes and
    /// destroys them once they are no longer playing.
    /// </summary>
    List<AudioSource> m_AudioSources = new List<AudioSource>();

	public void Play(AudioClip audioClip, GameObject[] target, float volume, bool loop, TimeMode mode)
	{
        // An empty target array or a null clip plays nothing and adds no sources, so Update raises
        // no Finished for that call.
        if (target.Length > 0 && null != audioClip)
        {
            for (int i = 0; i < target.Length; ++i)
            {
                AudioSource audioSource = target[i].AddComponent(typeof(AudioSource)) as AudioSource;

                // Prepare the AudioSource.
                audioSource.clip = audioClip;
                audioSource.volume = volume;
                audioSource.loop = loop;
                // The mode picks which TimeManager group the source joins; Stop must be given the
                // same mode to unregister it from the same group.
                if (mode == TimeMode.World)
                {
                    TimeManager.RegisterWorldObject(audioSource);
                }
                else
                {
                    TimeManager.RegisterPlayerObject(audioSource);
                }

                // Do it.
                audioSource.Play();
                m_AudioSources.Add(audioSource);
            }
        }
	}

    [FriendlyName("Update Volume")]
    public void UpdateVolume(AudioClip audioClip, GameObject[] target, float volume, bool loop, TimeMode mode)
    {
        foreach (AudioSource audioSource in m_AudioSources)
        {
            // Applies only the volume input, to every tracked source, including sources from
            // earlier Play calls that are still in the list.
            audioSource.volume = volume;
        }
    }

    public void Stop(
        /**  The AudioClip to play.*/ 
        [RequiresLink]
        [FriendlyName("Audio Clip", "The AudioClip to play.")] 
        AudioClip audioClip, 
        /** The GameObject to emit the sound from. */ 
        [FriendlyName("Target", "The GameObject to emit the sound from.")]
        GameObject[] target, 
        /** The volume level (0.0-1.0) to play the audio clip at.*/ 
        [DefaultValue(1.0f)] 
        [FriendlyName("Volume", "The volume level (0.0-1.0) to play the audio clip at.")] 
        [SocketState(false, false)] 
        float volume,
        [SocketState(false, false)] 
        [FriendlyName("Loop", "Whether or not to loop the sound.")] 
        bool loop,
        [SocketState(false, false)] 
        [FriendlyName("TimeMode", "")] 
        TimeMode mode)
    {
        if (m_AudioSources != null)
        {
            foreach (AudioSource audioSource in m_AudioSources)
            {
                audioSource.Stop();
                // The group is chosen from the mode passed to Stop, not from the mode each source
                // was played with.
                if(mode == TimeMode.World)
                {
                    TimeManager.UnregisterWorldObject(audioSource);
                }
                else
                {
                    TimeManager.UnregisterPlayerObject(audioSource);
                }
            }
        }
    }

    public void Update()
    {
        // Returning on an empty list keeps Finished from firing on every call after the last
        // source is gone; it fires only on the pass that empties the list.
        if (m_AudioSources.Count == 0)
        {
            return;
        }

        for(int i = 0; i < m_AudioSources.Count; ++i)
        {
            if (!m_AudioSources[i].isPlaying)
            {
                AudioSource src = m_AudioSources[i];
                GameObject.Destroy(src);
                m_AudioSources.RemoveAt(i);
                // Steps the index back after RemoveAt so the element that shifted into slot i is
                // checked too; with two stopped sources, slot 0 is removed twice and the count
                // reaches 0.
                i--;
            }
        }

        // Looping sources keep playing, so Finished waits until they are stopped.
        if (m_AudioSources.Count == 0 && Finished != null)
        {
            Finished(this, new System.EventArgs());
        }
    }
}
