/*
 * Defines the CholoBroh base card, which sets no ClassTitle and turns each shot into a spread
 * burst, with more jump and less damage.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class CholoBroh : BrohCard
    {
        protected override string Title => "CholoBroh";
        protected override string Description => "Rolls up at four miles an hour, hydraulics bouncing, holding it sideways. Hits everything except you, ese.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Burst", "+3 bullets"),
            Good("Jump Height", "+40%"),
            Bad("Damage", "-40%"),
            Bad("Accuracy", "Sideways"),
        };

        /// <summary>
        /// bursts 3 and timeBetweenBullets 0.08 make up the "+3 bullets" burst, and spread 0.1 is
        /// the "Sideways" accuracy. jump 1.4 reads as +40% and damage 0.6 as -40%.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.bursts = 3;
            gun.timeBetweenBullets = 0.08f;
            gun.spread = 0.1f;
            statModifiers.jump = 1.4f;
            gun.damage = 0.6f;
        }
    }
}
