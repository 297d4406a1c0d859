/*
 * Calls the module's game-start hook, takes the first model it registers and asks it for one
 * looted item from a troop equipped from the arguments.
 */
#:project ../src/BetterLooting.csproj
// Plays the game's part: starts the module, then loots a troop holding the items named.
using System.Reflection;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
using TaleWorlds.Core;

var starter = new BasicGameStarter();
// Reflection is needed because OnGameStart is protected.
typeof(BetterLooting.SubModule).GetMethod("OnGameStart", BindingFlags.NonPublic | BindingFlags.Instance)!
    .Invoke(new BetterLooting.SubModule(), new object[] { new Game(), starter });
var troop = new CharacterObject();
troop.AllEquipments.Add(new Equipment());
for (int i = 0; i < args.Length; i++)
    troop.AllEquipments[0][i] = new EquipmentElement(new ItemObject { Name = args[i].TrimStart('!'), NotMerchandise = args[i][0] == '!' }, null);
var item = ((DefaultBattleRewardModel)starter.Models[0]).GetLootedItemFromTroop(troop, 0).Item;
Console.WriteLine(item?.Name ?? "nothing looted");
