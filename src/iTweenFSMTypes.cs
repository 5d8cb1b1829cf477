#region menu

/// <summary>
/// Type of iTween function to execute. This is used by the iTweenFSMAction Action.
/// </summary>
public enum iTweenFSMType
{
	all,
	move,
	rotate,
	scale,
	shake,
	position,
	value,
	look,
}
#endregion
