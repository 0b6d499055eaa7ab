/*
 * A rare purple upgrade for its class card. Its bullets are faster but weaker, and they also carry
 * a stun effect taken from a game card by name.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class UnsolicitedPic : BrohCard
    {
        protected override string Title => "Unsolicited Pic";
        protected override string Description => "Nobody asked. Nobody ever asks. It arrives anyway, at three in the morning. [ApolloNasty only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Rare;
        protected override string ClassTitle => "ApolloNasty";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Bullet Speed", "+50%"),
            Bad("Damage", "-20%"),
            Good("Bullets", "Stun"),
        };

        /// <summary>
        /// objectsToSpawn is replaced, not appended to, so the card carries only that one effect.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 is the +50% bullet speed and 0.8 the -20% damage shown.
            gun.projectileSpeed = 1.5f;
            gun.damage = 0.8f;
            // The same effect that backs Glitter Bomb's "Stun" line, picked by name.
            gun.objectsToSpawn = BulletEffects.From("Dazzle");
        }
    }
}
