/// <summary>
/// Weapon slot class; NONE is 0, so an unset value means no class.
/// </summary>
internal enum WeaponClass
{
	NONE		= 0,
	PRIMARY 	= 1,
	SECONDARY 	= 2,
}
