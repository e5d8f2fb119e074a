// Stand-in for BepInEx, the mod loader.
using System;

namespace BepInEx
{
    public class BaseUnityPlugin
    {
    }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}
