public static class GoogleReconnector
{
	// Whether the start signed in and loaded the cloud slots before warping on.
	public static bool m_WasSignedIn = false;
}
