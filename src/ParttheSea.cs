/*
 * Describes a card of ObraVel.Legendary rarity for the class named in ClassTitle. It multiplies
 * knockback, adds two projectiles with some spread and raises health.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class ParttheSea : BrohCard
    {
        protected override string Title             { get { return "Part the Sea"; } }
        protected override string Description       { get { return "Everything in front of him moves aside. He takes full credit. [GodsChosenApollo only]"; } }
        protected override string CustomRarity      { get { return ObraVel.Legendary; } }
        protected override string ClassTitle        { get { return "GodsChosenApollo"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.TechWhite; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Knockback", "+300%"),
            BrohCard.Good("Bullets", "+2"),
            BrohCard.Good("Health", "+30%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 4 is the base plus three times more, the +300% on the card.
            gun.knockback = 4f;
            // This is a whole count of extra projectiles, the +2 shown. The spread of 0.10 on the
            // next line has no Stats line.
            gun.numberOfProjectiles = 2;
            gun.spread = 0.10f;
            statModifiers.health = 1.3f;
        }
    }
}
