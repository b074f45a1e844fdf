/*
 * Keeps one profile active at a time from a static list sorted by ascending Priority, where the
 * last live entry wins; each closed type T has its own list and state. Activate and Deactivate
 * change the list and call Refresh, which suspends the old profile and calls TransitTo on the new
 * top. A deactivated current profile that is still alive transits back first, and the next profile
 * waits unless it has a higher priority.
 */
using System.Collections.Generic;

public class ProfileManagerBase<T> where T : ProfileManagerBase<T>.Profile
{
	public abstract class Profile
	{
		public abstract int Priority { get; }
		public abstract bool IsAlive { get; }
		public abstract void TransitTo();
		public abstract void TransitBack(System.Action inFinished);
		public abstract void Suspend();
	}

	private static List<T> m_Profiles = new List<T>();
	private static T m_Current = null;
	private static T m_Leaving = null;

	public static T NextProfileToActivate
	{
		get
		{
			m_Profiles.RemoveAll(p => !p.IsAlive);
			return m_Profiles.Count > 0 ? m_Profiles[m_Profiles.Count - 1] : null;
		}
	}

	public static void Activate(T inProfile)
	{
		if(m_Profiles.Contains(inProfile))
			return;

		m_Profiles.Add(inProfile);
		// List.Sort is not stable, so profiles with equal priority have no fixed order.
		m_Profiles.Sort((a, b) => a.Priority.CompareTo(b.Priority));
		Refresh();
	}

	public static void Deactivate(T inProfile)
	{
		if(!m_Profiles.Remove(inProfile))
			return;

		if(inProfile == m_Current)
		{
			m_Current = null;
			if(inProfile.IsAlive)
			{
				m_Leaving = inProfile;
				inProfile.TransitBack(() => OnTransitBackFinished(inProfile));
				return;
			}
		}
		Refresh();
	}

	private static void OnTransitBackFinished(T inProfile)
	{
		if(m_Leaving != inProfile)
			return;

		m_Leaving = null;
		Refresh();
	}

	private static void Refresh()
	{
		T top = NextProfileToActivate;
		if(top == m_Current)
			return;

		if(m_Leaving != null)
		{
			if(m_Leaving.IsAlive && (top == null || top.Priority <= m_Leaving.Priority))
				return;
			m_Leaving.Suspend();
			m_Leaving = null;
		}

		if(m_Current != null && m_Current.IsAlive)
			m_Current.Suspend();

		m_Current = top;
		if(m_Current != null)
			m_Current.TransitTo();
	}
}
