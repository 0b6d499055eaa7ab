/*
 * Describes a rare card for the class named in ClassTitle that adds three projectiles per shot and
 * doubles knockback, paying for it with damage.
 */
using UnboundLib.Cards;
using UnityEngine;
using ModdingUtils.Extensions;

namespace ObraVel.Cards
{
    internal class OPA : BrohCard
    {
        protected override string Title             { get { return "OPA!"; } }
        protected override string Description       { get { return "A plate, a shout, and a bill the restaurant sends to his cousin. [Apolloasiopoulos only]"; } }
        protected override CardInfo.Rarity Rarity   { get { return CardInfo.Rarity.Rare; } }
        protected override string ClassTitle        { get { return "Apolloasiopoulos"; } }
        protected override CardThemeColor.CardThemeColorType Theme { get { return CardThemeColor.CardThemeColorType.ColdBlue; } }
        protected override CardInfoStat[] Stats => new CardInfoStat[] {
            BrohCard.Good("Bullets", "+3"),
            BrohCard.Good("Knockback", "+100%"),
            BrohCard.Bad("Damage", "-30%"),
        };
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a whole count of added projectiles, the +3 shown. The spread on the next
            // line has no Stats entry.
            gun.numberOfProjectiles = 3;
            gun.spread = 0.15f;
            // 2 doubles knockback, the +100%, and damage 0.7 is the -30%.
            gun.knockback = 2f;
            gun.damage = 0.7f;
        }
    }
}
