/*
 * One uncommon card: twice the fire rate and eight more rounds for a quarter less damage, plus a
 * bullet tint.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloDbandz : BrohCard
    {
        protected override string Title => "ApolloDbandz";
        protected override string Description => "Spits bars faster than he spends bands, and names every mixtape after an anime village.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.DestructiveRed;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Attack Speed", "+100%"),
            Good("Ammo", "+8"),
            Bad("Damage", "-25%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // attackSpeed scales the delay between shots, so halving it to 0.5 doubles the fire
            // rate, the +100% in Stats.
            gun.attackSpeed = 0.5f;
            gun.ammo = 8;
            gun.damage = 0.75f;
            // Tint of full red, mostly green and little blue, with no matching row in Stats.
            gun.projectileColor = new Color(1f, 0.85f, 0.1f);
        }
    }
}
