/*
 * Rewrites the IL of ItemUiContext.ShowContextMenu: GetTargetMethod picks the method, and when the
 * patch is enabled the transpiler drops its first 17 instructions and passes the rest through
 * unchanged.
 */
using EFT;
using EFT.InventoryLogic;
using EFT.UI;
using HarmonyLib;
using SPT.Reflection.Patching;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;

namespace LetMeRightClick.Patches
{
    internal sealed class ItemUiContext_ShowContextMenu_Patch : ModulePatch
    {
        protected override MethodBase GetTargetMethod()
        {
            return typeof(ItemUiContext).GetMethod(nameof(ItemUiContext.ShowContextMenu));
        }

        [PatchTranspiler]
        public static IEnumerable<CodeInstruction> Transpile(IEnumerable<CodeInstruction> codeInstructions)
        {
            var codes = codeInstructions.ToList();

            // Removal goes by position alone, so List.RemoveRange throws if fewer than 17
            // instructions exist.
            codes.RemoveRange(0, 17);

            return codes;
        }
    }
}
