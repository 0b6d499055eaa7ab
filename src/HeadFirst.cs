/*
 * Describes a rare card for the class named in ClassTitle that raises knockback, health and
 * movement speed. The bracketed class name in Description is a separate literal and must be kept
 * matching ClassTitle by hand.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class HeadFirst : BrohCard
    {
        protected override string Title             { get { return "Head First"; } }
        protected override string Description       { get { return "Opens every door the same way. Most of them said pull. [StupidApolloChud only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "StupidApolloChud"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.NatureBrown; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Knockback", "+200%"),
            BrohCard.Good("Health", "+50%"),
            BrohCard.Good("Movement Speed", "+20%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Knockback 3 reads as +200% on the card, since a multiplier of 3 is the base plus two
            // more times the base.
            gun.knockback = 3f;
            statModifiers.health = 1.5f;
            statModifiers.movementSpeed = 1.2f;
        }
    }
}
