/*
 * Reads a public field, found by name through reflection on the object a subclass supplies, and
 * lets the subclass judge its value; an unknown field logs an error and counts as unfulfilled.
 */
using System;
using System.Reflection;
using UnityEngine;

public abstract class AG_FieldReflectionGuard : AchievementGuardBase
{
	protected abstract string GetFieldName();

	protected abstract object GetObject();

	protected abstract bool ValidateValue(object inValue);

	public override bool IsFulfiled()
	{
		object target = this.GetObject();
		FieldInfo field = target.GetType().GetField(this.GetFieldName());
		if (field == null)
		{
			Debug.LogError("Invalid field name or Object: " + this.GetFieldName() + "[" + target + "]");
			return false;
		}
		object value = field.GetValue(target);
		return this.ValidateValue(value);
	}
}
