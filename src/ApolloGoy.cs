/*
 * One common card that multiplies health by 1.5 and pays for it with slower reloads and one round
 * less.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloGoy : BrohCard
    {
        protected override string Title => "ApolloGoy";
        protected override string Description => "Bought the extended warranty, the timeshare and a bridge. Thinks it's all going great.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.FirepowerYellow;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+50%"),
            Bad("Reload Time", "+20%"),
            Bad("Ammo", "-1")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.5f;
            // reloadTime is a factor on reload duration, so 1.2 is 20% slower, listed under Bad.
            gun.reloadTime = 1.2f;
            // ammo is added, so a negative value removes a round from the magazine.
            gun.ammo = -1;
        }
    }
}
