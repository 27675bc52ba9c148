/*
 * Declares six internal orientation values, numbered zero to five in declaration order.
 */
namespace HotTab
{
	internal enum GSensor_Orientation
	{
		Orientation_Left,
		Orientation_Right,
		Orientation_Up,
		Orientation_Down,
		Orientation_Top,
		Orientation_Bottom
	}
}
