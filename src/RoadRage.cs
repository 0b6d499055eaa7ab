/*
 * An uncommon red upgrade for its class card. Stats lists three gains and worse accuracy, and
 * SetupCard sets damage, movement speed and knockback to the matching factors and widens spread.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class RoadRage : BrohCard
    {
        protected override string Title => "Road Rage";
        protected override string Description => "Leans out of the window at every red light. The horn has not stopped since 2014. [ApolloMalaka only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        /// <summary>
        /// Matches the bracketed tag at the end of Description.
        /// </summary>
        protected override string ClassTitle => "ApolloMalaka";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+40%"),
            Good("Movement Speed", "+25%"),
            Good("Knockback", "+50%"),
            Bad("Accuracy", "Worse"),
        };

        /// <summary>
        /// Four fields move away from a fresh template, so the sample host prints damage, knockback
        /// and spread from the Gun, then movementSpeed.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.4, 1.25 and 1.5 are the +40%, +25% and +50% shown.
            gun.damage = 1.4f;
            statModifiers.movementSpeed = 1.25f;
            gun.knockback = 1.5f;
            // The class card's spread; "Worse" gives no number for it.
            gun.spread = 0.12f;
        }
    }
}
