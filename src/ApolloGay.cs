/*
 * One uncommon mobility card with faster movement, higher jumps and one extra jump, less health,
 * and a bullet tint.
 */
using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class ApolloGay : BrohCard
    {
        protected override string Title => "ApolloGay";
        protected override string Description => "Walks into every fight like it's a runway and leaves it like an afterparty. Yes, the bullets are pink. Obviously.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Movement Speed", "+30%"),
            Good("Jump Height", "+25%"),
            Good("Extra Jump", "+1"),
            Bad("Health", "-15%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Factors above 1 raise a stat: 1.3 is +30% speed, and 1.25 below is +25% jump height.
            statModifiers.movementSpeed = 1.3f;
            statModifiers.jump = 1.25f;
            // numberOfJumps is a count added to the player's jumps, hence the +1 Extra Jump row.
            statModifiers.numberOfJumps = 1;
            statModifiers.health = 0.85f;
            // Tint of full red, some green and much blue; it has no Stats row.
            gun.projectileColor = new Color(1f, 0.3f, 0.7f);
        }
    }
}
