// Stand-in for uScript's RequiresLinkAttribute: marks a socket that must be linked, read only by the uScript editor.
using System;

public class RequiresLinkAttribute : Attribute
{
}
