/// <summary>
/// Static class with no members; it holds no state and runs nothing.
/// </summary>
internal static class Module1
{
}
