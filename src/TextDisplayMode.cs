public enum TextDisplayMode
{
}
