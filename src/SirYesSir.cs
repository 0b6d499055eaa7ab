/*
 * A rare purple upgrade for its class card. It gives more ammo and a faster reload and fire rate,
 * paid for with 10% less movement speed.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class SirYesSir : BrohCard
    {
        protected override string Title => "Sir Yes Sir";
        protected override string Description => "Fifty push-ups before anyone finishes the order. Has never once asked why. [ApolloArmyDog only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloArmyDog";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Ammo", "+10"),
            Good("Reload Time", "-30%"),
            Good("Attack Speed", "+25%"),
            Bad("Movement Speed", "-10%"),
        };

        /// <summary>
        /// Mixes a count with factors: ammo is added on, while the other three scale a base value.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Ammo is a count added on, the +10 shown.
            gun.ammo = 10;
            // 0.7 of the reload time is the -30% shown.
            gun.reloadTime = 0.7f;
            // Lower is faster: 1 / 0.8 = 1.25, listed as +25%.
            gun.attackSpeed = 0.8f;
            // 0.9 is the -10% movement speed shown.
            statModifiers.movementSpeed = 0.9f;
        }
    }
}
