/*
 * Defines Five Finger Salute, a Rare ApolloMalaka card that multiplies bullets per shot while
 * cutting damage and accuracy.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class FiveFingerSalute : BrohCard
    {
        protected override string Title => "Five Finger Salute";
        protected override string Description => "The moutza. An open palm to the face and a curse on your entire bloodline. [ApolloMalaka only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloMalaka";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Bullets", "+4"),
            Bad("Damage", "-40%"),
            Bad("Accuracy", "Worse"),
        };

        /// <summary>
        /// Four extra projectiles at 0.6 damage each appear in the stat text as +4 bullets and -40%
        /// damage. spread 0.2 is the "Worse" accuracy.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles = 4;
            gun.spread = 0.2f;
            gun.damage = 0.6f;
        }
    }
}
