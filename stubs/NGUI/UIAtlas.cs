// Stand-in for NGUI's UIAtlas: a named list of sprites searched by name; no texture.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public class Sprite
	{
		public string name;
	}

	public List<Sprite> spriteList = new List<Sprite>();

	public Sprite GetSprite(string inName)
	{
		return spriteList.Find(s => s.name == inName);
	}
}
