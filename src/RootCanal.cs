/*
 * A rare white upgrade for its class card. It gives more damage, a longer reload and poison
 * bullets, the last borrowed by name from a game card through BulletEffects.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class RootCanal : BrohCard
    {
        protected override string Title => "Root Canal";
        protected override string Description => "Three hours in the chair. He felt every minute of it, and now so will you. [ApolloTooth only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloTooth";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.TechWhite;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Damage", "+60%"),
            Bad("Reload Time", "+25%"),
            Good("Bullets", "Poison"),
        };

        /// <summary>
        /// If that game card is missing, BulletEffects gives an empty array and warns once at load.
        /// The card still builds, but without poison.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.6 is the +60% damage shown.
            gun.damage = 1.6f;
            // Above 1 lengthens the reload: 1.25 is the +25% shown.
            gun.reloadTime = 1.25f;
            // The effect is picked by name and replaces whatever objectsToSpawn held.
            gun.objectsToSpawn = BulletEffects.From("Poison bullets");
        }
    }
}
