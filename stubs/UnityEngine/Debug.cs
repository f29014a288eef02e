// Stand-in for the Unity engine's UnityEngine.Debug: each call writes one line to standard output.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object _message)
        {
            System.Console.WriteLine(_message);
        }

        public static void LogWarning(object _message)
        {
            // Unity adds no such prefix.
            System.Console.WriteLine("Warning: " + _message);
        }

        public static void LogError(object _message)
        {
            System.Console.WriteLine("Error: " + _message);
        }
    }
}
