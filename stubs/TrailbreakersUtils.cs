// Stand-in for TrailbreakersUtils, the game's modding library.
using System;
using System.Collections.Generic;

namespace TrailbreakersUtils
{
    /// <summary>
    /// Holds static flags, warns on versions above 0.0.3, and multiplies the scales of named mods
    /// into Time.timeScale, starting from 1.
    /// </summary>
    public static class TbUtils
    {
        public static bool IsServer;
        public static bool GameStatePlaying;

        public static void VersionCheck(Version needed)
        {
            if (needed > new Version("0.0.3"))
            {
                Console.WriteLine("Warning: needs TrailbreakersUtils " + needed);
            }
        }
    }

    public class TimeScaleMod
    {
        public enum DurationType2
        {
            Seconds
        }
    }

    public static class TimeUtils
    {
        static readonly List<(string Name, float Scale)> mods = new();

        public static void AddTimeScaleMod(string name, float scale, TimeScaleMod.DurationType2 duration)
        {
            mods.Add((name, scale));
            Apply();
        }

        public static void RemoveTimeScaleMod(string name)
        {
            mods.RemoveAll(mod => mod.Name == name);
            Apply();
        }

        static void Apply()
        {
            UnityEngine.Time.timeScale = 1f;
            foreach (var mod in mods)
            {
                UnityEngine.Time.timeScale *= mod.Scale;
            }
        }
    }
}
