/*
 * Defines Cream Cheese Schmear, an Uncommon ApolloBagel card that gives regeneration and bullets
 * that slow.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class CreamCheeseSchmear : BrohCard
    {
        protected override string Title => "Cream Cheese Schmear";
        protected override string Description => "Thick, white and spread generously. He insists it's cream cheese. [ApolloBagel only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloBagel";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Regeneration", "+3 HP/s"),
            Good("Bullets", "Sticky (slow)"),
        };

        /// <summary>
        /// regen 3 is the "+3 HP/s" line and slow 0.4 is the "Sticky (slow)" line. projectileColor
        /// only changes how bullets look and has no entry in Stats.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.regen = 3f;
            gun.slow = 0.4f;
            gun.projectileColor = Color.white;
        }
    }
}
