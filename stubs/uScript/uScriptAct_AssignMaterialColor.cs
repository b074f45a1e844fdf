// Stand-in for uScript's Assign Material Color node: sets the colour of the given material slot on each target's renderer.
using UnityEngine;

public class uScriptAct_AssignMaterialColor : uScriptLogic
{
	public void In(GameObject[] Target, Color MatColor, int MatChannel)
	{
		foreach (GameObject go in Target)
		{
			if (go != null && go.renderer != null)
			{
				go.renderer.materials[MatChannel].color = MatColor;
			}
		}
	}
}
