// Stand-in for uScript's DefaultValueAttribute: a socket's default value, read only by the uScript editor.
using System;

public class DefaultValueAttribute : Attribute
{
	public DefaultValueAttribute(object inValue) { }
}
