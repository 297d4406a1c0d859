// Plain stand-in for the game's TaleWorlds assemblies.
using System.Collections.Generic;
using TaleWorlds.Core;
namespace TaleWorlds.Core
{
    public class Game { }
    public class ItemObject { public string Name; public bool NotMerchandise; }
    public struct EquipmentElement { public ItemObject Item; public EquipmentElement(ItemObject item, object modifier) { Item = item; } }
    public class Equipment
    {
        EquipmentElement[] slots = new EquipmentElement[12];
        public EquipmentElement this[int index] { get { return slots[index]; } set { slots[index] = value; } }
    }
    public interface IGameStarter { void AddModel(object model); }
    public class BasicGameStarter : IGameStarter
    {
        public List<object> Models = new List<object>();
        public void AddModel(object model) { Models.Add(model); }
    }
    public static class Extensions
    {
        static System.Random rnd = new System.Random();
        public static T GetRandomElement<T>(this List<T> list) { return list[rnd.Next(list.Count)]; }
    }
}
namespace TaleWorlds.CampaignSystem
{
    public class CharacterObject { public List<Equipment> AllEquipments = new List<Equipment>(); }
}
namespace TaleWorlds.CampaignSystem.SandBox.GameComponents.Map
{
    /// <summary>
    /// Abstract in this stub, unlike the game's concrete default model, so a subclass here must
    /// supply the looting method itself.
    /// </summary>
    public abstract class DefaultBattleRewardModel
    {
        public abstract EquipmentElement GetLootedItemFromTroop(CharacterObject character, float targetValue);
    }
}
namespace TaleWorlds.MountAndBlade
{
    public class MBSubModuleBase { protected virtual void OnGameStart(Game game, IGameStarter starterObject) { } }
}
