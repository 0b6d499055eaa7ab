using ObraVel;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace ObraVel.Cards
{
    class StupidApolloChud : BrohCard
    {
        // Unspaced, as it is the class string that Glue Sniffer, Head First and the registry pass.
        protected override string Title => "StupidApolloChud";
        protected override string Description => "Lost a fight with a revolving door. Twice. Still undefeated in his own opinion.";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;

        protected override CardInfoStat[] Stats => new[]
        {
            Good("Health", "+70%"),
            Good("Knockback", "+50%"),
            Bad("Reload Time", "+30%")
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Multipliers: 1.7 and 1.5 read as +70% and +50%.
            statModifiers.health = 1.7f;
            gun.knockback = 1.5f;
            // Above 1 lengthens the reload, so it is listed as Bad: +30%.
            gun.reloadTime = 1.3f;
        }
    }
}
