/*
 * Defines Fifty Mira, an Uncommon ApolloBrust card that grants life steal and ammo.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class FiftyMira : BrohCard
    {
        protected override string Title => "Fifty Mira";
        protected override string Description => "Borrowed it once. The interest alone could buy an airship by now. [ApolloBrust only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloBrust";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Life Steal", "+30%"),
            Good("Ammo", "+3"),
        };

        /// <summary>
        /// lifeSteal 0.3 is written as a fraction and shown as +30%. ammo 3 is a count, shown as
        /// +3.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.lifeSteal = 0.3f;
            gun.ammo = 3;
        }
    }
}
