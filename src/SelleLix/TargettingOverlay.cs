/// <summary>
/// Declares enums for three target behaviors and seven alignment positions.
/// </summary>
public enum TargetBehavior
{
	Static = 0,
	Moving = 1,
	Flying = 2
}

namespace SelleLix
{
	public enum Alignment
	{
		/// <summary>
		/// An unset Alignment is zero, so it defaults to None.
		/// </summary>
		None = 0,
		LeftTop = 1,
		RightTop = 2,
		LeftBot = 3,
		RightBot = 4,
		MiddleTop = 5,
		MiddleBot = 6
	}
}
