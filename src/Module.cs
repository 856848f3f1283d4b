namespace secanalyz
{
    // The code hides some of its own strings behind Module.b(text, key). By the project's rule no
    // decoder is written for them: b hands back the text as the code holds it, so the parts that
    // read those strings (WUStatus_Tick, FullyON, MainTicker_Tick) find nothing under them.
    internal static class Module
    {
        internal static string b(string text, int key)
        {
            return text;
        }
    }
}
