using System;
using System.Collections.Generic;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
namespace BetterLooting
{
    partial class BetterLootingModel : DefaultBattleRewardModel
    {
        /// <summary>
        /// One Random is created per model and reused by every loot roll, so each call draws from
        /// the same sequence.
        /// </summary>
        private Random rnd;
        public BetterLootingModel()
        {
            rnd = new Random();
        }
        /// <summary>
        /// Chooses one of the troop's equipment sets at random, then picks uniformly among its
        /// merchandise items.
        /// </summary>
        public override EquipmentElement GetLootedItemFromTroop(CharacterObject character, float targetValue)
        {
            Equipment randomBattleEquipment = character.AllEquipments.GetRandomElement();
            List<ItemObject> candidates = new List<ItemObject>();
            // Checks slots 0 through 11 of that set, skipping empty slots and items flagged
            // NotMerchandise.
            for (int i = 0; i < 12; i++)
            {
                if (randomBattleEquipment[i].Item != null && !randomBattleEquipment[i].Item.NotMerchandise)
                {
                    candidates.Add(randomBattleEquipment[i].Item);
                }
            }
            // With three candidates, rnd.Next(3) yields an index from 0 to 2; with none, the
            // default element is returned.
            if (candidates.Count > 0)
            {
                return new EquipmentElement(candidates[rnd.Next(candidates.Count)], null);
            }
            return default(EquipmentElement);
        }
    }
    public class SubModule : MBSubModuleBase
    {
        protected override void OnGameStart(Game game, IGameStarter starterObject)
        {
            base.OnGameStart(game, starterObject);
            // Registers the model with the game starter when a game starts.
            starterObject.AddModel(new BetterLootingModel());
        }
    }
}
