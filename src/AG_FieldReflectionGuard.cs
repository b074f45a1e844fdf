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
		object @object = this.GetObject();
		FieldInfo field = @object.GetType().GetField(this.GetFieldName());
		if (field == null)
		{
			Debug.LogError("Invalid field name or Object: " + this.GetFieldName() + "[" + @object + "]");
			return false;
		}
		object value = field.GetValue(@object);
		return this.ValidateValue(value);
	}
}
