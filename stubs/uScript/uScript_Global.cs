// Stand-in for uScript's global event node: raises uScriptStart on Start and uScriptLateStart on the first Update.

public class uScript_Global : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	public event uScriptEventHandler uScriptStart;
	public event uScriptEventHandler uScriptLateStart;

	bool m_LateStartDone = false;

	void Start()
	{
		if (uScriptStart != null)
		{
			uScriptStart(this, System.EventArgs.Empty);
		}
	}

	void Update()
	{
		if (m_LateStartDone)
		{
			return;
		}
		m_LateStartDone = true;
		if (uScriptLateStart != null)
		{
			uScriptLateStart(this, System.EventArgs.Empty);
		}
	}
}
