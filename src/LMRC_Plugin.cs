/*
 * Registers a BepInEx plugin whose Awake stores the logger in a static field, logs a load message,
 * then enables the ShowContextMenu patch.
 */
using BepInEx;
using BepInEx.Logging;
using LetMeRightClick.Patches;
using UnityEngine;

namespace LetMeRightClick
{
    [BepInPlugin("com.evdero.lmrc", "LetMeRightClick", PluginVersion)]
    class LMRC_Plugin : BaseUnityPlugin
    {
        public const string PluginVersion = "1.1.1";
        /// <summary>
        /// Static so other classes in the assembly can log through it; null until Awake runs.
        /// </summary>
        internal static ManualLogSource LMRC_Logger;
        protected void Awake()
        {
            LMRC_Logger = Logger;
            LMRC_Logger.LogInfo($"LMRC_Plugin has been loaded.");
            new ItemUiContext_ShowContextMenu_Patch().Enable();
        }
    }
}
