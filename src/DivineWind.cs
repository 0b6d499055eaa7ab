/*
 * Defines Divine Wind, an ApolloKamikaze card at the mod's Epic rarity that makes both player and
 * bullets much faster at a large cost in health.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class DivineWind : BrohCard
    {
        protected override string Title => "Divine Wind";
        protected override string Description => "The wind is behind him. So is everyone else, a long way back, watching. [ApolloKamikaze only]";
        /// <summary>
        /// One of the mod's own rarities, unlike the plain Legendary on other cards.
        /// </summary>
        protected override string CustomRarity => ObraVel.Epic;
        protected override string ClassTitle => "ApolloKamikaze";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Movement Speed", "+80%"),
            Good("Bullet Speed", "+100%"),
            Bad("Health", "-40%"),
        };

        /// <summary>
        /// movementSpeed 1.8 and projectileSpeed 2 match +80% and +100% as factors of 1. health 0.6
        /// removes 40%, the card's one downside.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed = 1.8f;
            gun.projectileSpeed = 2f;
            statModifiers.health = 0.6f;
        }
    }
}
