using System.Collections.Generic;
using UnityEngine;

namespace ObraVel
{
    /// <summary>
    /// Lends a bullet a base game card's bullet effects, found by that card's name.
    /// </summary>
    internal static class BulletEffects
    {
        /// <summary>
        /// Every effect the named cards give their bullets, in the order they are
        /// named.
        /// </summary>
        public static ObjectsToSpawn[] From(params string[] vanillaCards)
        {
            // Naming a card twice adds its effects twice.
            var effects = new List<ObjectsToSpawn>();
            foreach (string card in vanillaCards)
            {
                effects.AddRange(Lookup(card));
            }
            return effects.ToArray();
        }

        static readonly Dictionary<string, ObjectsToSpawn[]> cache = new Dictionary<string, ObjectsToSpawn[]>();

        // Each base game card is looked up once; its effect list is then reused.
        static ObjectsToSpawn[] Lookup(string vanillaCard)
        {
            // Unknown or effectless cards are cached as an empty array, so each warning is logged
            // once.
            if (cache.TryGetValue(vanillaCard, out ObjectsToSpawn[] cached))
            {
                return cached;
            }

            cached = new ObjectsToSpawn[0];
            // Base game card prefabs are loaded from this Resources path.
            var prefab = Resources.Load<GameObject>($"0 cards/{vanillaCard}");
            var gun = prefab != null ? prefab.GetComponent<Gun>() : null;
            if (gun == null)
            {
                ObraVel.Log.LogWarning($"Bullet effect '{vanillaCard}': no such base game card.");
            }
            else if (gun.objectsToSpawn == null || gun.objectsToSpawn.Length == 0)
            {
                ObraVel.Log.LogWarning($"Bullet effect '{vanillaCard}': that card has no bullet effect to borrow.");
            }
            else
            {
                // The card's own array, not a copy; From copies its entries into a new array and
                // leaves this one as it is.
                cached = gun.objectsToSpawn;
                ObraVel.Log.LogInfo($"Bullet effect '{vanillaCard}': borrowed {cached.Length} effect(s).");
            }
            cache[vanillaCard] = cached;
            return cached;
        }
    }
}
