// Stands in for the game, its mod loader and Harmony 1.x, with only what the mod calls.
using Microsoft.Xna.Framework;
using System;
using System.Reflection;

namespace Netcode
{
    /// <summary>
    /// HarmonyInstance only wraps HarmonyLib's Harmony, and ModHelper serves as its own Reflection
    /// helper.
    /// </summary>
    public class NetColor { public Color Value; }
}

namespace StardewValley
{
    public class GameLocation
    {
        public Netcode.NetColor waterColor = new Netcode.NetColor();
        public virtual void drawWater() { }
    }
}

namespace StardewValley.Locations
{
    public class Sewer : GameLocation { public Color steamColor; }
}

namespace StardewModdingAPI
{
    public abstract class Mod { public abstract void Entry(IModHelper helper); }

    public interface IModHelper { ModHelper Reflection { get; } }

    public record ReflectedMethod(MethodInfo MethodInfo);

    public class ModHelper : IModHelper
    {
        public ModHelper Reflection => this;

        public ReflectedMethod GetMethod(Type type, string name, bool required)
        {
            // Ignores required: a missing method gives a null MethodInfo here, where SMAPI throws.
            return new ReflectedMethod(type.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic));
        }
    }
}

namespace Harmony
{
    public class HarmonyInstance : HarmonyLib.Harmony
    {
        private HarmonyInstance(string id) : base(id) { }

        public static HarmonyInstance Create(string id) { return new HarmonyInstance(id); }
    }
}
