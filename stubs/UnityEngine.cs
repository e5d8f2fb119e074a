// Stand-in for the Unity engine.
namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's key codes, pressed key and time scale.
    /// </summary>
    public enum KeyCode
    {
        None,
        PageUp,
        PageDown,
        Home
    }

    public static class Input
    {
        public static KeyCode Pressed;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == Pressed;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }
}
