// Stand-in for the mod loader and HarmonyX's PatchAll(Type): what the plugin calls.
using System;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute
    {
        public enum DependencyFlags { HardDependency }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        /// <summary>
        /// Prints bare text to the console; BepInEx instead raises a Message-level log event.
        /// </summary>
        public void LogMessage(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log = new();
        public abstract void Load();
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}
