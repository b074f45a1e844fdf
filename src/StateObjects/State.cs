/*
 * On/Off state; On is 0, so an unset State reads as On.
 */
namespace StateObjects
{
	public enum State
	{
		On 	= 0,
		Off	= 1,
	}	
}	
