/*
 * Defines GodsChosenApollo, a Rare base card with no ClassTitle whose type name other cards use as
 * their class string.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class GodsChosenApollo : BrohCard
    {
        protected override string Title => "GodsChosenApollo";
        protected override string Description => "Chosen by God. For what, exactly, God has declined to comment. Comes back from the dead once, mostly to complain.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Extra Life", "+1"),
            Bad("Health", "-25%"),
        };

        /// <summary>
        /// respawns 1 adds one extra life and health 0.75 reads as -25%. The card makes no gun or
        /// block changes.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.respawns = 1;
            statModifiers.health = 0.75f;
        }
    }
}
