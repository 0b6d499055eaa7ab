/*
 * Defines Everything Seasoning, a Rare ApolloBagel card that fires more bullets, each weaker and
 * less accurate.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class EverythingSeasoning : BrohCard
    {
        protected override string Title => "Everything Seasoning";
        protected override string Description => "Poppy seeds, sesame, garlic, onion, shame. It gets everywhere. [ApolloBagel only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloBagel";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Bullets", "+4"),
            Bad("Damage", "-50%"),
            Bad("Accuracy", "Scattered"),
        };

        /// <summary>
        /// numberOfProjectiles adds a count, 4 for the "+4" line, while damage 0.5 halves each
        /// bullet and spread 0.2 is the "Scattered" accuracy. FiveFingerSalute uses the same count
        /// and spread with damage 0.6.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles = 4;
            gun.spread = 0.2f;
            gun.damage = 0.5f;
        }
    }
}
