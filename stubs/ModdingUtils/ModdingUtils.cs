// Plain stand-in for the ModdingUtils mod library: a player's blacklisted card categories and
// the check that the game's card choice makes against them.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ModdingUtils.Extensions
{
    public class AdditionalStatData
    {
        public List<CardCategory> blacklistedCategories = new List<CardCategory>();
    }

    public static class CharacterStatModifiersExtension
    {
        static readonly ConditionalWeakTable<CharacterStatModifiers, AdditionalStatData> data = new ConditionalWeakTable<CharacterStatModifiers, AdditionalStatData>();

        /// <summary>The same object each time for the same stats.</summary>
        public static AdditionalStatData GetAdditionalData(this CharacterStatModifiers stats) => data.GetOrCreateValue(stats);
    }
}

namespace ModdingUtils.Utils
{
    public static class CardRules
    {
        /// <summary>Whether the card may be offered to the player: none of its categories is blacklisted for them.</summary>
        public static bool PlayerIsAllowed(Player player, CardInfo card)
        {
            List<CardCategory> blacklist = Extensions.CharacterStatModifiersExtension.GetAdditionalData(player.data.stats).blacklistedCategories;
            return card.categories == null || !card.categories.Any(blacklist.Contains);
        }
    }
}
