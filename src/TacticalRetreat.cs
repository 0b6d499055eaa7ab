/*
 * An uncommon blue upgrade for its class card. It trades 20% damage for faster movement and higher
 * jumps, all three set as factors in SetupCard.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class TacticalRetreat : BrohCard
    {
        protected override string Title             { get { return "Tactical Retreat"; } }
        protected override string Description       { get { return "It is not running away. It is advancing in the other direction, very quickly. [ApolloPussy only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Uncommon; } }
        protected override string ClassTitle        { get { return "ApolloPussy"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.ColdBlue; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Movement Speed", "+60%"),
            BrohCard.Good("Jump Height", "+30%"),
            BrohCard.Bad("Damage", "-20%"),
        };
        /// <summary>
        /// The sample host prints damage from the Gun first, then movementSpeed and jump, in field
        /// order.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // All three are multipliers: movementSpeed 1.6 is "+60%", jump 1.3 is "+30%", damage
            // 0.8 is "-20%".
            statModifiers.movementSpeed = 1.6f;
            statModifiers.jump = 1.3f;
            gun.damage = 0.8f;
        }
    }
}
