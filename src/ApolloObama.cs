/*
 * Defines a rare long-range card: faster, flatter and harder-hitting bullets in exchange for
 * slower reloads.
 */
using UnityEngine;

namespace ObraVel.Cards
{
    internal class ApolloObama : BrohCard
    {
        protected override string Title => "ApolloObama";
        protected override string Description => "Uhhh, let me be clear. That was a legitimate target. Probably. Sent from very far away in a very calm voice.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Bullet Speed", "+100%"),
            Good("Bullet Drop", "-90%"),
            Good("Damage", "+30%"),
            Bad("Reload Time", "+25%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2 is the listed +100% bullet speed written as a multiplier.
            gun.projectileSpeed = 2f;
            // 0.1 keeps a tenth of normal bullet drop, which is the listed -90%.
            gun.gravity = 0.1f;
            gun.damage = 1.3f;
            // A value above 1 lengthens reloads: 1.25 gives the listed +25% reload time, so it
            // appears as a Bad line.
            gun.reloadTime = 1.25f;
        }
    }
}
