// Does the mod loader's and the game's part.
#:project ../src
#:property PublishAot=false
using StardewModdingAPI;
using StardewValley;
using StardewValley.Locations;

// Runs the mod's Entry once, then per argument builds a Sewer or plain location, calls drawWater
// and prints its water and, for Sewer, steam colour.
new UnderdarkSewer.ModEntry().Entry(new ModHelper());
foreach (string name in args)
{
    GameLocation location = name == "Sewer" ? new Sewer() : new GameLocation();
    location.drawWater();
    string steam = location is Sewer sewer ? " steam " + sewer.steamColor : "";
    Console.WriteLine(name + " water " + location.waterColor.Value + steam);
}
