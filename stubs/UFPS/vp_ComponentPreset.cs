// Stand-in for UFPS's vp_ComponentPreset: a set of public field values ("Field value" lines or a snapshot) applied to a component.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class vp_ComponentPreset
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class IgnoreField : Attribute
	{
	}

	Dictionary<string, object> m_Values = new Dictionary<string, object>();

	static bool IsPresetField(FieldInfo inField)
	{
		Type t = inField.FieldType;
		return (t.IsValueType || t == typeof(string)) && !inField.IsDefined(typeof(IgnoreField), true);
	}

	public static vp_ComponentPreset CreateFrom(Component inComponent)
	{
		vp_ComponentPreset preset = new vp_ComponentPreset();
		foreach(FieldInfo f in inComponent.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if(IsPresetField(f))
				preset.m_Values[f.Name] = f.GetValue(inComponent);
		}
		return preset;
	}

	public static vp_ComponentPreset LoadFromText(string inText)
	{
		vp_ComponentPreset preset = new vp_ComponentPreset();
		foreach(string line in inText.Split('\n'))
		{
			string l = line.Trim();
			int space = l.IndexOf(' ');
			if(l.Length == 0 || l.StartsWith("//") || l.StartsWith("#") || space < 0)
				continue;
			preset.m_Values[l.Substring(0, space)] = l.Substring(space + 1).Trim();
		}
		return preset;
	}

	public void Apply(Component inComponent)
	{
		foreach(KeyValuePair<string, object> pair in m_Values)
		{
			FieldInfo f = inComponent.GetType().GetField(pair.Key, BindingFlags.Public | BindingFlags.Instance);
			if(f == null || !IsPresetField(f))
				continue;
			string text = pair.Value as string;
			f.SetValue(inComponent, text != null && f.FieldType != typeof(string) ? Parse(text, f.FieldType) : pair.Value);
		}
	}

	static object Parse(string inText, Type inType)
	{
		string[] p = inText.Split(new char[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		Func<int, float> v = i => float.Parse(p[i], CultureInfo.InvariantCulture);
		if(inType == typeof(float)) return v(0);
		if(inType == typeof(int)) return int.Parse(p[0], CultureInfo.InvariantCulture);
		if(inType == typeof(bool)) return p[0] == "1" || p[0].ToLower() == "true";
		if(inType == typeof(Vector2)) return new Vector2(v(0), v(1));
		if(inType == typeof(Vector3)) return new Vector3(v(0), v(1), v(2));
		if(inType == typeof(Vector4)) return new Vector4(v(0), v(1), v(2), v(3));
		if(inType.IsEnum) return Enum.Parse(inType, p[0]);
		return Convert.ChangeType(p[0], inType, CultureInfo.InvariantCulture);
	}
}
