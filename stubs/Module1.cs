/*
 * Stand-in for the routine that reveals the strings the code hides from readers. It decodes
 * nothing: SERT returns the text it is given unchanged, so AppSettings can be built and run.
 */
internal static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
