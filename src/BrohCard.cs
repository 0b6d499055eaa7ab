/*
 * Provides the shared base for the cards. Subclasses supply title, text, rarity, theme, stat lines
 * and an optional class title as properties, and the CustomCard getter overrides read those
 * properties. Each subclass writes its stat values in SetupCard, while OnAddCard does nothing.
 */
using RarityLib.Utils;
using UnityEngine;

namespace ObraVel.Cards
{
    internal abstract class BrohCard : UnboundLib.Cards.CustomCard
    {
        protected abstract string Title { get; }
        protected abstract string Description { get; }
        protected virtual CardInfo.Rarity Rarity => CardInfo.Rarity.Common;
        protected virtual string CustomRarity => null;
        protected virtual CardThemeColor.CardThemeColorType Theme => CardThemeColor.CardThemeColorType.ColdBlue;
        /// <summary>
        /// Because this is expression-bodied, every read builds a new array; the default is empty.
        /// </summary>
        protected virtual CardInfoStat[] Stats => new CardInfoStat[0];
        protected virtual string ClassTitle => null;

        /// <summary>
        /// Good and Bad differ only in the positive flag; simepleAmount is left unassigned in both.
        /// </summary>
        protected static CardInfoStat Good(string stat, string amount) =>
            new CardInfoStat { positive = true, stat = stat, amount = amount, simepleAmount = CardInfoStat.SimpleAmount.notAssigned };

        protected static CardInfoStat Bad(string stat, string amount) =>
            new CardInfoStat { positive = false, stat = stat, amount = amount, simepleAmount = CardInfoStat.SimpleAmount.notAssigned };

        public override void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected override string GetTitle() => Title;
        protected override string GetDescription() => Description;
        /// <summary>
        /// A non-null CustomRarity is looked up by name through RarityLib's RarityUtils; otherwise
        /// the enum Rarity is used.
        /// </summary>
        protected override CardInfo.Rarity GetRarity() => CustomRarity != null
            ? RarityUtils.GetRarity(CustomRarity)
            : Rarity;
        protected override CardThemeColor.CardThemeColorType GetTheme() => Theme;
        protected override CardInfoStat[] GetStats() => Stats;
        public override string GetModName() => ObraVel.ModInitials;
        /// <summary>
        /// The art is chosen from both the title and the class title, so renaming either one
        /// changes what BrohArt.For receives.
        /// </summary>
        protected override GameObject GetCardArt() => BrohArt.For(Title, ClassTitle);
    }
}
