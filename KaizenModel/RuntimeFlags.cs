/// <summary>
/// Holds one global switch, Enabled, which is false until some code sets it.
/// </summary>
internal class RuntimeFlags
{
    internal static bool Enabled;
}
