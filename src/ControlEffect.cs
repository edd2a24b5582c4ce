/// <summary>
/// On-screen hint effects numbered from 1, so default(ControlEffect), which is 0, matches no
/// member.
/// </summary>
public enum ControlEffect
{
	Finger = 1,
	LeftArrow,
	RightArrow,
	TopArrow,
	BottomArrow,
	Halo,
	BlinkArea
}
