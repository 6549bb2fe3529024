/*
 * Plugin entry point that stores the logger statically and applies the velocity patches at load,
 * with a hard dependency on another plugin.
 */
using BepInEx;
using BepInEx.IL2CPP;
using BepInEx.Logging;
using HarmonyLib;

namespace EvadeFix;

[BepInPlugin(GUID, MODNAME, VERSION)]
[BepInDependency("dev.gtfomodding.gtfo-api", BepInDependency.DependencyFlags.HardDependency)]
public class Loader : BasePlugin
{
    public const string MODNAME = "EvadeFix";
    public const string AUTHOR = "Jalvora";
    public const string GUID = "com.Jalvora.EvadeFix";
    public const string VERSION = "1.0.0";
    public static ManualLogSource Logger;
    public override void Load()
    {
        Logger = Log;
        Log.LogMessage("Loading EvadeFix");
        // Patches only the attributed methods of the patch class.
        new Harmony(MODNAME).PatchAll(typeof(EvadePatches));
        Log.LogMessage("Loaded EvadeFix");
    }
}
