/*
 * Serializable record tying a named state of a component type to a text asset or preset, plus
 * enabled and allowed flags.
 */
using System;
using UnityEngine;

[Serializable()]
public class vp_StateInfo
{

	public string TypeName = "";
	public string Name = "";
	public TextAsset TextAsset = null;
	public vp_ComponentPreset Preset = null;
	public bool Enabled = false;
	public bool Allowed = true;

	public vp_StateInfo(string typeName, string name = "New State", string path = null, TextAsset asset = null)
	{
		TypeName = typeName;
		Name = name;
		TextAsset = asset;
	}

}
