/*
 * Names the kinds of stamp action, each with a power-of-two value.
 */
namespace Zalrevia.WinformControl;

public enum StampActions
{
	/// <summary>
	/// Each value is a separate bit, so OR-ing values together stays distinguishable.
	/// </summary>
	EditedBy = 1,
	DateTime = 2,
	Custom = 4
}
