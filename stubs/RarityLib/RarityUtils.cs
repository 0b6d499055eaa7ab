// Plain stand-in for the RarityLib mod library: named rarities beyond the game's three.
using System.Collections.Generic;
using BepInEx.Logging;
using UnityEngine;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        static readonly ManualLogSource log = new ManualLogSource("RarityLib");

        // Legendary is the library's own: it registers it when it loads, before any plug-in.
        static readonly List<string> names = new List<string> { "Common", "Uncommon", "Rare", "Legendary" };

        /// <summary>Makes a new rarity value past the game's three. Weights and colours are kept by the game's draw, which is not here.</summary>
        public static void AddRarity(string name, float relativeRarity, Color color, Color colorOff)
        {
            if (!names.Contains(name))
            {
                names.Add(name);
            }
        }

        /// <summary>A known name's value; an unknown name is warned about and answers Common.</summary>
        public static CardInfo.Rarity GetRarity(string name)
        {
            int index = names.IndexOf(name);
            if (index < 0)
            {
                log.LogWarning($"No rarity named '{name}'; using Common.");
                return CardInfo.Rarity.Common;
            }
            return (CardInfo.Rarity)index;
        }

        // The host's side: a rarity's name back.
        public static string NameOf(CardInfo.Rarity rarity) => names[(int)rarity];
    }
}
