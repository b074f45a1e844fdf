/*
 * Fades an Animation's playback speed, or an AudioSource's volume and pitch, between an off level
 * and an on level. The fades run as coroutines on the owner MonoBehaviour. Each GoToState call
 * increments a per-object counter and passes the new value to its coroutine; a coroutine that sees
 * the counter change stops, so only the latest request keeps changing values. An optional delay
 * runs through TimeManager before the change starts.
 */
using UnityEngine;
using System.Collections;

namespace StateObjects
{
    internal abstract class StateObjectBase
    {
        protected MonoBehaviour m_Owner;
        /// <summary>
        /// inDelay is waited before the change starts; a later call made during the wait cancels
        /// this one.
        /// </summary>
        public abstract void GoToState(State inState, float inDelay = 0);
        public abstract void GoToStateImmedeitally(State inState);

        public StateObjectBase(MonoBehaviour inOwner)
        {
            m_Owner = inOwner;
        }
    }

    internal class AnimationStateObject : StateObjectBase
    {
        #region fields

        private Animation m_AnimationObject;
        private AnimationState m_AnimationState;
        private string m_AnimationName;
        private float m_TransitionDuration;
        private float m_SpeedMin;
        private float m_SpeedMax;
        /// <summary>
        /// Generation counter: each GoToState increments it, and a running fade quits once the
        /// counter no longer matches its own value.
        /// </summary>
        private int m_CoroutineID;

        #endregion

        #region methods

        #region public

        public AnimationStateObject(MonoBehaviour inOwner, Animation inAnimationObject, AnimationState inAnimationState,
            float inTransitionDuration, float inSpeedMin = 1, float inSpeedMax = 1)
            : base(inOwner)
        {
            m_AnimationObject = inAnimationObject;
            m_AnimationState = inAnimationState;
            m_TransitionDuration = inTransitionDuration;
            m_SpeedMin = inSpeedMin;
            m_SpeedMax = inSpeedMax;
            // The clip name is read from the state once and used for every Play, IsPlaying and
            // Stop call.
            m_AnimationName = m_AnimationState.name;
        }

        public override void GoToStateImmedeitally(State inState)
        {
        }

        public override void GoToState(State inState, float inDelay = 0)
        {
            if (inState == State.On)
            {
                m_Owner.StartCoroutine(HandleStateChangeOn(inDelay, ++m_CoroutineID));
            }
            else
            {
                m_Owner.StartCoroutine(HandleStateChangeOff(inDelay, ++m_CoroutineID));
            }
        }

        #endregion

        #region private

        IEnumerator HandleStateChangeOn(float inDelay, int inCoroutineID)
        {
            if (inDelay > 0)
            {
                yield return m_Owner.StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(inDelay));
            }

            // A newer request made during the delay wins, and this one does nothing.
            if (inCoroutineID != m_CoroutineID)
            {
                yield break;
            }

            // A stopped clip restarts at speed 0 so it accelerates from rest; a clip that is
            // already playing continues from its current speed.
            if (!m_AnimationObject.IsPlaying(m_AnimationName))
            {
                m_AnimationState.speed = 0;
                m_AnimationObject.Play(m_AnimationName);
            }

            float act_speed = m_AnimationState.speed;

            while (inCoroutineID == m_CoroutineID && act_speed < m_SpeedMax)
            {
                // Speed rises by one unit per m_TransitionDuration seconds: with a duration of 2,
                // going from 0 to a maximum of 1 takes 2 seconds.
                act_speed += Time.deltaTime / m_TransitionDuration;
                act_speed = Mathf.Min(m_SpeedMax, act_speed);
                m_AnimationState.speed = act_speed;
                yield return null;
            }
        }

        IEnumerator HandleStateChangeOff(float inDelay, int inCoroutineID)
        {
            if (inDelay > 0)
            {
                yield return m_Owner.StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(inDelay));
            }

            if (inCoroutineID != m_CoroutineID)
            {
                yield break;
            }

            // There is nothing to slow down when the clip is not playing.
            if (!m_AnimationObject.IsPlaying(m_AnimationName))
            {
                yield break;
            }

            float act_speed = m_AnimationState.speed;

            while (inCoroutineID == m_CoroutineID && act_speed > m_SpeedMin)
            {
                act_speed -= Time.deltaTime / m_TransitionDuration;
                act_speed = Mathf.Max(m_SpeedMin, act_speed);
                m_AnimationState.speed = act_speed;
                yield return null;
            }

            // The clip is stopped only if no newer request took over during the slowdown.
            if (inCoroutineID == m_CoroutineID)
            {
                m_AnimationObject.Stop(m_AnimationName);
            }
        }

        #endregion

        #endregion
    }

    internal class AudioStateObject : StateObjectBase
    {
        #region fields

        private AudioSource m_AudioSource;
        private float m_TransitionDuration;
        private float m_PitchMin;
        private float m_PitchMax;
        /// <summary>
        /// When true, a stopped source starts silent and fades in; when false, it starts at full
        /// volume with no fade.
        /// </summary>
        private bool m_FadeOnStart;
        private int m_CoroutineID;

        #endregion

        #region methods

        #region public

        public AudioStateObject(MonoBehaviour inOwner, AudioSource inAudioSource, float inTransitionDuration = 0,
            bool inFadeOnStart = true, float inPitchMin = 1, float inPitchMax = 1)
            : base(inOwner)
        {
            m_AudioSource = inAudioSource;
            m_TransitionDuration = inTransitionDuration;
            m_PitchMin = inPitchMin;
            m_PitchMax = inPitchMax;
            m_FadeOnStart = inFadeOnStart;
        }

        /// <summary>
        /// Sets the end values at once and leaves m_CoroutineID unchanged, so a fade that is
        /// already running keeps changing volume and pitch.
        /// </summary>
        public override void GoToStateImmedeitally(State inState)
        {
            if (inState == State.Off)
            {
                m_AudioSource.Stop();
                m_AudioSource.volume = 0;
                m_AudioSource.pitch = m_PitchMin;
            }
            else
            {
                m_AudioSource.volume = 1f;
                m_AudioSource.pitch = m_PitchMax;
                m_AudioSource.Play();
            }
        }

        public override void GoToState(State inState, float inDelay = 0)
        {
            if (inState == State.On)
            {
                m_Owner.StartCoroutine(HandleStateChangeOn(inDelay, ++m_CoroutineID));
            }
            else
            {
                m_Owner.StartCoroutine(HandleStateChangeOff(inDelay, ++m_CoroutineID));
            }
        }

        #endregion

        #region private

        IEnumerator HandleStateChangeOn(float inDelay, int inCoroutineID)
        {
            if (inDelay > 0)
            {
                yield return m_Owner.StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(inDelay));
            }

            if (inCoroutineID != m_CoroutineID)
            {
                yield break;
            }


            if (!m_AudioSource.isPlaying)
            {
                if (m_FadeOnStart)
                {
                    m_AudioSource.volume = 0;
                }
                else
                {
                    m_AudioSource.volume = 1f;
                }

                m_AudioSource.Play();

                // Without fading, starting playback at full volume is the whole transition, and
                // the pitch is left as it was.
                if (!m_FadeOnStart)
                {
                    yield break;
                }
            }

            float act_volume = m_AudioSource.volume;
            // Pitch moves linearly with volume so it reaches m_PitchMax exactly at full volume.
            // From volume 0.5 and pitch 0.8 toward 1.2, delta_pitch is 0.8, and at volume 0.75 the
            // pitch is 1.0.
            float delta_pitch = (m_PitchMax - m_AudioSource.pitch)/(1 - act_volume);

            while (inCoroutineID == m_CoroutineID && act_volume < 1f)
            {
                // With a transition duration of zero and a positive deltaTime, the step is
                // infinite and the Min clamp finishes the fade in the first frame.
                act_volume += Time.deltaTime / m_TransitionDuration;
                act_volume = Mathf.Min(1, act_volume);
                m_AudioSource.volume = act_volume;
                m_AudioSource.pitch = m_PitchMax - delta_pitch*(1 - act_volume);
                yield return null;
            }
        }

        IEnumerator HandleStateChangeOff(float inDelay, int inCoroutineID)
        {
            if (inDelay > 0)
            {
                yield return m_Owner.StartCoroutine(TimeManager.WaitForSecondsPlayerCompensated(inDelay));
            }

            if (inCoroutineID != m_CoroutineID)
            {
                yield break;
            }

            if (!m_AudioSource.isPlaying)
            {
                yield break;
            }

            float act_volume = m_AudioSource.volume;
            // Pitch falls linearly with volume to reach m_PitchMin at silence. From volume 1 and
            // pitch 1.2 toward 0.8, delta_pitch is -0.4, giving pitch 1.0 at volume 0.5.
            float delta_pitch = (m_PitchMin - m_AudioSource.pitch)/act_volume;

            while (inCoroutineID == m_CoroutineID && act_volume > 0f)
            {
                act_volume -= Time.deltaTime / m_TransitionDuration;
                act_volume = Mathf.Max(0, act_volume);
                m_AudioSource.volume = act_volume;
                m_AudioSource.pitch = m_PitchMin - delta_pitch*act_volume;
                yield return null;
            }

            // The source is stopped only if this fade was not superseded.
            if (inCoroutineID == m_CoroutineID)
            {
                m_AudioSource.Stop();
            }
        }

        #endregion

        #endregion
    }
}
