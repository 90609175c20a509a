/*
 * Registers a Harmony prefix on GameLocation.drawWater that recolors sewer water and steam before
 * the game's own water drawing runs.
 */
using Harmony;
using Microsoft.Xna.Framework;
using Netcode;
using StardewModdingAPI;
using StardewValley;
using System.Reflection;

namespace UnderdarkSewer
{
    public class ModEntry : Mod
    {
		public override void Entry(IModHelper helper)
        {
            HarmonyInstance harmony = HarmonyInstance.Create("com.example.underdarksewer");
            MethodInfo original = typeof(GameLocation).GetMethod("drawWater");
            // Prefix is private, so it is fetched through SMAPI's reflection helper instead of a
            // direct method reference.
            MethodInfo prefix = helper.Reflection.GetMethod(typeof(LocationFix), "Prefix", true).MethodInfo;
            harmony.Patch(original, new HarmonyMethod(prefix));
        }
    }

    public static class LocationFix
    {
        /// <summary>
        /// Harmony fills __instance by name with the patched location; a void prefix never skips
        /// drawWater.
        /// </summary>
        private static void Prefix(GameLocation __instance)
        {
            if (__instance != null && __instance is StardewValley.Locations.Sewer)
            {
                __instance.waterColor.Value = new Color(255, 150, 255);
                // steamColor is not public, so it is set by reflection on each draw call.
                var steamColorField = AccessTools.Field(typeof(StardewValley.Locations.Sewer), "steamColor");
                steamColorField.SetValue(__instance, new Color(255, 200, 255));
            }
        }
    }
}
