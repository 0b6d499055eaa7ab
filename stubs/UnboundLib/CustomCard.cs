// Plain stand-in for the UnboundLib mod library's custom cards: a card class is built onto a new
// card object, as the game builds its own, and kept in a list that the host reads.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        protected abstract string GetTitle();
        protected abstract string GetDescription();
        protected abstract CardInfo.Rarity GetRarity();
        protected abstract CardThemeColor.CardThemeColorType GetTheme();
        protected abstract CardInfoStat[] GetStats();
        protected abstract GameObject GetCardArt();
        public abstract string GetModName();

        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { }

        public abstract void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats);

        public static void BuildCard<T>() where T : CustomCard => BuildCard<T>(null);

        /// <summary>Builds the card T onto a new card object; the callback then gets its CardInfo.</summary>
        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            var cardObject = new GameObject("__" + typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            Gun gun = cardObject.AddComponent<Gun>();
            ApplyCardStats cardStats = cardObject.AddComponent<ApplyCardStats>();
            CharacterStatModifiers statModifiers = cardObject.AddComponent<CharacterStatModifiers>();
            Block block = cardObject.AddComponent<Block>();
            CustomCard card = cardObject.AddComponent<T>();

            card.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            cardInfo.cardName = card.GetTitle();
            cardInfo.description = card.GetDescription();
            cardInfo.rarity = card.GetRarity();
            cardInfo.theme = card.GetTheme();
            cardInfo.stats = card.GetStats();
            cardInfo.art = card.GetCardArt();
            callback?.Invoke(cardInfo);
            Utils.BuiltCards.All.Add(cardInfo);
        }
    }
}

namespace UnboundLib.Utils
{
    public static class BuiltCards
    {
        // Every card built so far, in build order.
        public static readonly List<CardInfo> All = new List<CardInfo>();
    }
}
