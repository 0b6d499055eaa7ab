/*
 * Defines Crusty Sock, an Uncommon ApolloNasty card that raises health and makes bullets slow
 * their target and spawn a cloud.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class CrustySock : BrohCard
    {
        protected override string Title => "Crusty Sock";
        protected override string Description => "Stands up on its own. Has a name. You are not ready to hear it. [ApolloNasty only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ApolloNasty";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.PoisonGreen;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Health", "+30%"),
            Good("Bullets", "Sticky (slow)"),
            Good("Bullets", "Leave a toxic cloud"),
        };

        /// <summary>
        /// objectsToSpawn is filled from BulletEffects.From with one effect name. GlueSniffer uses
        /// the same slow 0.5 and the same effect and differs only in health: 1.5 there, 1.3 here.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health = 1.3f;
            gun.slow = 0.5f;
            gun.objectsToSpawn = BulletEffects.From("Toxic cloud");
        }
    }
}
