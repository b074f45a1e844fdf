/*
 * Implements ILocalUser by holding values that other code writes through the setters. Authenticate
 * passes this user to the active social platform, which reports the result through the callback.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GooglePlayLocalUser : ILocalUser
{
	private bool m_IsAuthenticated = false;
	private string m_UserID = string.Empty;
	private string m_UserName = string.Empty;

	public bool authenticated
	{
		get { return m_IsAuthenticated; }
	}

	public string id
	{
		get { return m_UserID; }
	}

	public string userName
	{
		get { return m_UserName; }
	}

	public void Authenticate(Action<bool> callback)
	{
		Social.Active.Authenticate(this, callback);
	}

	public void SetIsAuthenticated(bool inIsAuthenticated)
	{
		m_IsAuthenticated = inIsAuthenticated;
	}

	public void SetUserID(string inUserID)
	{
		m_UserID = inUserID;
	}

	public void SetUserName(string inUserName)
	{
		m_UserName = inUserName;
	}
}
