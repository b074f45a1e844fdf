// Stand-in for uScript's input event node: raises KeyEvent every frame so graphs poll their input nodes (the game reads
// its own on-screen buttons; there is no keyboard).

public class uScript_Input : uScriptEvent
{
	public event System.EventHandler KeyEvent;

	void Update()
	{
		if (KeyEvent != null)
		{
			KeyEvent(this, System.EventArgs.Empty);
		}
	}
}
