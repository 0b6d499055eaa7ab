/*
 * Defines Glue Sniffer, an Uncommon card bound to StupidApolloChud that raises health and gives
 * bullets a slowing, cloud-spawning effect.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class GlueSniffer : BrohCard
    {
        protected override string Title => "Glue Sniffer";
        protected override string Description => "Says it smells like purple. [StupidApolloChud only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "StupidApolloChud";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.NatureBrown;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Health", "+50%"),
            Good("Bullets", "Sticky (slow)"),
            Good("Bullets", "Leave a toxic cloud"),
        };

        /// <summary>
        /// health 1.5 reads as +50% and slow 0.5 is the "Sticky (slow)" line. The name passed to
        /// BulletEffects.From is the same one CrustySock uses.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.5f;
            gun.slow = 0.5f;
            gun.objectsToSpawn = BulletEffects.From("Toxic cloud");
        }
    }
}
