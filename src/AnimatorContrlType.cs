/*
 * Lists the animator parameter kinds a controller can drive: bool switches, ints and triggers.
 */
using UnityEngine;

public enum AnimatorContrlType
{
	Switch_Bool,
	Open_Bool,
	Close_Bool,
	Setting_Int,
	Def_Int,
	Trigger,
}
