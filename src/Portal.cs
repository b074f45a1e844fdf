/*
 * Holds an open flag that Open and Close set and InOpened reports.
 */
using UnityEngine;

public class Portal : MonoBehaviour
{
	public bool m_Opened = false;

	public void Open()
	{
		m_Opened = true;
	}

	public void Close()
	{
		m_Opened = false;
	}

	public bool InOpened()
	{
		return m_Opened;
	}
}
