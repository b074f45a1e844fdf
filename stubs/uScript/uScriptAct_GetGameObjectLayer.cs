// Stand-in for uScript's Get GameObject Layer node: the layer as a mask and as its number.
using UnityEngine;

public class uScriptAct_GetGameObjectLayer : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(GameObject gameObject, out LayerMask outLayer, out int outLayerInteger)
	{
		outLayerInteger = gameObject.layer;
		outLayer = (LayerMask)(1 << outLayerInteger);
	}
}
