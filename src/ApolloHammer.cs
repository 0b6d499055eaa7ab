/*
 * One uncommon card with more damage and health, paid for with wider spread and a little speed.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloHammer : BrohCard
    {
        protected override string Title => "ApolloHammer";
        protected override string Description => "Eleven beers deep and absolutely fine to drive, he explains, to a lamp post.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Damage", "+60%"),
            Good("Health", "+30%"),
            Bad("Accuracy", "Hammered"),
            Bad("Movement Speed", "-10%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // damage is a factor, so 1.6 is the +60% row.
            gun.damage = 1.6f;
            statModifiers.health = 1.3f;
            // A nonzero spread scatters shots; Stats names it with a word rather than a number.
            gun.spread = 0.25f;
            // 0.9 keeps 90% of movement speed.
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
