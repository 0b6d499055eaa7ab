using BepInEx;
using ObraVel.Cards;
using UnboundLib.GameModes;
using RarityLib.Utils;
using UnityEngine;
using HarmonyLib;

namespace ObraVel
{
    [BepInDependency("com.willis.rounds.unbound", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("pykess.rounds.plugins.moddingutils", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("pykess.rounds.plugins.cardchoicespawnuniquecardpatch", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("root.rarity.lib", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(ModId, ModName, Version)]
    [BepInProcess("Rounds.exe")]
    public class ObraVel : BaseUnityPlugin
    {
        private const string ModId = "com.obravel.rounds.ObraVel";
        private const string ModName = "ObraVel";
        public const string Version = "0.2.0"; // What version are we on (major.minor.patch)?
        public const string ModInitials = "BROH";

        // Our custom rarities, under the names Rarity Lib knows them by.
        public const string Epic = "BROH_Epic";
        /// <summary>
        /// Not added in Awake below, unlike its neighbours, so it only resolves if Rarity Lib
        /// already knows a rarity by exactly this name.
        /// </summary>
        public const string Legendary = "Legendary";
        public const string Mythic = "BROH_Mythic";
        public const string GodTier = "BROH_GodTier";

        public static ObraVel instance { get; private set; }

        public static BepInEx.Logging.ManualLogSource Log { get; private set; }

        void Awake()
        {
            instance = this;
            Log = this.Logger;

            // Applies every Harmony patch class in this assembly, under the mod's id, before
            // anything else is set up.
            new Harmony(ModId).PatchAll();

            // Epic is rare, Mythic rarer still, and God Tier the rarest of all.
            RarityUtils.AddRarity(Epic,   0.05f,  new Color(0.65f, 0.25f, 0.95f), new Color(0.35f, 0.12f, 0.50f));
            // Weights relative to Epic's 0.05: Mythic is about a quarter as likely (0.012 / 0.05 =
            // 0.24), God Tier a tenth.
            RarityUtils.AddRarity(Mythic, 0.012f, new Color(1f, 0.20f, 0.15f),    new Color(0.50f, 0.10f, 0.08f));
            RarityUtils.AddRarity(GodTier, 0.005f, new Color(1f, 0.97f, 0.75f),   new Color(0.60f, 0.55f, 0.35f));
        }
        void Start()
        {
            // Rarity adding has to be done before card adding; because RarityUtils
            // reorders the rarity list when it adds in rarities, this doesn't really work with cards.
            // It works here though!
            instance = this;
            // Unity runs every Awake before any Start, so the rarities are registered by the time
            // cards ask for them.
            CardRegistry.RegisterAll();

            // Each class's cards are blocked for a player until they hold the card
            // the class is named after (see BrohClasses).
            GameModeManager.AddHook(GameModeHooks.HookGameStart, BrohClasses.RefreshLocks);
            GameModeManager.AddHook(GameModeHooks.HookPickStart, BrohClasses.RefreshLocks);
            // Also refreshed before each player's own pick, so a class card taken earlier in the
            // same round opens its class before the next pick.
            GameModeManager.AddHook(GameModeHooks.HookPlayerPickStart, BrohClasses.RefreshLocks);
        }
    }
}
