/*
 * Defines Glowing Finger, a Rare ApolloET card that stacks two kinds of healing.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class GlowingFinger : BrohCard
    {
        protected override string Title => "Glowing Finger";
        protected override string Description => "It heals whatever it touches. He will not stop touching things. [ApolloET only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloET";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Regeneration", "+8 HP/s"),
            Good("Life Steal", "+25%"),
        };

        /// <summary>
        /// regen 8 is an absolute rate (+8 HP/s), double CrayonMRE's 4. lifeSteal 0.25 is the
        /// fraction shown as +25%.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.regen = 8f;
            statModifiers.lifeSteal = 0.25f;
        }
    }
}
