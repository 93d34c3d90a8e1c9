/*
 * Plain stand-ins of the plugin loader (BepInEx), the engine (UnityEngine) and the game (EFT),
 * and a small replacement of SPT's ModulePatch that hands the patch to Harmony.
 */
using System;
using System.Linq;
using System.Reflection;
using EFT.InventoryLogic;
using HarmonyLib;

namespace UnityEngine
{
    public class MonoBehaviour { }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The constructor discards its three arguments in this stub, unlike BepInEx, whose
        /// attribute keeps them as the plugin's GUID, name and version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }
}

namespace SPT.Reflection.Patching
{
    public class PatchTranspilerAttribute : Attribute { }

    public abstract class ModulePatch
    {
        protected abstract MethodBase GetTargetMethod();

        public void Enable()
        {
            var transpiler = GetType().GetMethods().First(m => m.IsDefined(typeof(PatchTranspilerAttribute)));
            new Harmony(GetType().FullName).Patch(GetTargetMethod(), transpiler: new HarmonyMethod(transpiler));
        }
    }
}

namespace EFT.InventoryLogic
{
    public class Item
    {
        public string Name;
        public bool Examined;
    }
}

namespace EFT.UI
{
    public class ItemUiContext
    {
        public void ShowContextMenu(Item item)
        {
            if (!item.Examined)
            {
                var name = item.Name;
                Console.WriteLine($"No context menu for {name}: not examined yet");
                Console.WriteLine($"Examine {name} first");
                return;
            }
            Console.WriteLine($"Context menu: {item.Name}");
        }
    }
}
