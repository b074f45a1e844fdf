// Stand-in for uScript's update event node: raises OnUpdate, OnLateUpdate and OnFixedUpdate each frame.

public class uScript_Update : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	public event uScriptEventHandler OnUpdate;
	public event uScriptEventHandler OnLateUpdate;
	public event uScriptEventHandler OnFixedUpdate;

	void Update()
	{
		if (OnUpdate != null)
		{
			OnUpdate(this, System.EventArgs.Empty);
		}
	}

	void LateUpdate()
	{
		if (OnLateUpdate != null)
		{
			OnLateUpdate(this, System.EventArgs.Empty);
		}
	}

	void FixedUpdate()
	{
		if (OnFixedUpdate != null)
		{
			OnFixedUpdate(this, System.EventArgs.Empty);
		}
	}
}
