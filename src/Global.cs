/// <summary>
/// Process-wide debug switch, enabled by default and writable by any code.
/// </summary>
public static class Global
{
    public static bool IS_DEBUG_MODE = true;
}
