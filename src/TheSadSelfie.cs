/*
 * An uncommon purple upgrade for the class card that shares the plug-in's name. It gives half
 * again the health and 3 HP/s of regeneration against slower movement.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace ObraVel.Cards
{
    class TheSadSelfie : BrohCard
    {
        protected override string Title => "The Sad Selfie";
        protected override string Description => "Shot from above, no smile, captioned \"ok\". Four likes, all from his mum. [ObraVel only]";
        protected override CardInfo.Rarity Rarity => CardInfo.Rarity.Uncommon;
        protected override string ClassTitle => "ObraVel";
        protected override CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.EvilPurple;
        protected override CardInfoStat[] Stats => new CardInfoStat[]
        {
            Good("Health", "+50%"),
            Good("Regeneration", "+3 HP/s"),
            Bad("Movement Speed", "-15%"),
        };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 is the +50% health shown.
            statModifiers.health = 1.5f;
            // Flat regeneration of 3 HP each second, not a multiplier.
            statModifiers.regen = 3f;
            // 0.85 is the -15% movement speed shown.
            statModifiers.movementSpeed = 0.85f;
        }
    }
}
