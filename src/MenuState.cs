public enum MenuState
{
	Inactive,
	Opening,
	Active
}
