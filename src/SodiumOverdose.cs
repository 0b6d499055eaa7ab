/*
 * A rare brown upgrade for its class card. It gives more damage and slowing bullets against 30%
 * less health, plus a dark brown bullet tint.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class SodiumOverdose : BrohCard
    {
        protected override string Title             { get { return "Sodium Overdose"; } }
        protected override string Description       { get { return "Drank the whole bottle on a dare. His blood pressure now has a blood pressure. [ApolloSauce only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "ApolloSauce"; } }
        /// <summary>
        /// NatureBrown goes with the brown bullets that SetupCard sets.
        /// </summary>
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.NatureBrown; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Damage", "+60%"),
            BrohCard.Good("Bullets", "Very salty (slow)"),
            BrohCard.Bad("Health", "-30%"),
        };
        /// <summary>
        /// Four fields change: damage, slow and projectileColor on the Gun, and health on the stat
        /// modifiers.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // damage 1.6 is "+60%", health 0.7 is "-30%". slow 0.6, above the class card's 0.5,
            // backs "Very salty (slow)", which shows no number.
            gun.damage = 1.6f;
            gun.slow = 0.6f;
            statModifiers.health = 0.7f;
            // The class card's dark brown; looks only.
            gun.projectileColor = new Color(0.25f, 0.1f, 0.02f);
        }
    }
}
