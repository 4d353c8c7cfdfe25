/// <summary>
/// Defines three navigation modes, numbered zero through two; Third is the default.
/// </summary>
public enum NavMode
{
	Third = 0,
	Cockpit = 1,
	None = 2
}
