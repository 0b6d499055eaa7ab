/*
 * Registers every card of the mod through BrohClasses.Build in one static method, RegisterAll, and
 * returns nothing. Cards come in groups of three: a base card built with no class string, then two
 * cards built with a classTitle string naming the class they belong to. Each class-bound card
 * declares the same text in its own ClassTitle property and ends its description with it in
 * brackets. Those three places are written to agree by hand, so a renamed class needs the string
 * changed here and in both card files.
 */
namespace ObraVel.Cards
{
    /// <summary>
    /// Holds no state; its one method is the whole registration list, and adding a card means
    /// adding a Build call here as well as writing its type.
    /// </summary>
    static class CardRegistry
    {
        /// <summary>
        /// Calls Build once per card type, group by group. Each group lists its base card first and
        /// then the two cards that name its class by string, and new groups follow the same layout.
        /// </summary>
        public static void RegisterAll()
        {
            // Bagel
            BrohClasses.Build<ApolloBagel>();
            // classTitle equals the ClassTitle property that EverythingSeasoning declares, and in
            // this group it is also the base type name ApolloBagel.
            BrohClasses.Build<EverythingSeasoning>(classTitle: "ApolloBagel");
            BrohClasses.Build<CreamCheeseSchmear>(classTitle: "ApolloBagel");

            // Broh
            BrohClasses.Build<ObraVelOriginal>();
            // The class string does not have to match the base card's type name. Here the type is
            // ObraVelOriginal and the string is "ObraVel".
            BrohClasses.Build<TheSadSelfie>(classTitle: "ObraVel");
            // CleanShaven declares "ObraVel" as its ClassTitle, the same text passed here.
            BrohClasses.Build<CleanShaven>(classTitle: "ObraVel");

            // Dbandz
            BrohClasses.Build<ApolloDbandz>();
            // From here on most groups use the base type name as the class string, so the string
            // and the generic argument of the call above read alike.
            BrohClasses.Build<MakeItRain>(classTitle: "ApolloDbandz");
            BrohClasses.Build<ThickandAnime>(classTitle: "ApolloDbandz");

            // Dork
            BrohClasses.Build<ApolloDork>();
            BrohClasses.Build<PocketProtector>(classTitle: "ApolloDork");
            BrohClasses.Build<UmActually>(classTitle: "ApolloDork");

            // Gay
            BrohClasses.Build<ApolloGay>();
            // GlitterBomb, built here, declares ApolloGay as its ClassTitle.
            BrohClasses.Build<GlitterBomb>(classTitle: "ApolloGay");
            BrohClasses.Build<Slay>(classTitle: "ApolloGay");

            // Malaka
            BrohClasses.Build<ApolloMalaka>();
            // FiveFingerSalute, built on the next line, declares ApolloMalaka as its ClassTitle.
            BrohClasses.Build<RoadRage>(classTitle: "ApolloMalaka");
            BrohClasses.Build<FiveFingerSalute>(classTitle: "ApolloMalaka");

            // Pussy
            BrohClasses.Build<ApolloPussy>();
            BrohClasses.Build<TacticalRetreat>(classTitle: "ApolloPussy");
            BrohClasses.Build<HideBehindMom>(classTitle: "ApolloPussy");

            // Senpai
            BrohClasses.Build<ApolloSenpai>();
            BrohClasses.Build<BodyPillow>(classTitle: "ApolloSenpai");
            BrohClasses.Build<NarutoRun>(classTitle: "ApolloSenpai");

            // Slutz
            BrohClasses.Build<ApolloSlutz>();
            BrohClasses.Build<BodyCount>(classTitle: "ApolloSlutz");
            BrohClasses.Build<PlusThree>(classTitle: "ApolloSlutz");

            // Tooth
            BrohClasses.Build<ApolloTooth>();
            BrohClasses.Build<RootCanal>(classTitle: "ApolloTooth");
            BrohClasses.Build<Cavity>(classTitle: "ApolloTooth");

            // Xray
            BrohClasses.Build<ApolloXray>();
            BrohClasses.Build<LeadUnderwear>(classTitle: "ApolloXray");
            BrohClasses.Build<RadiationPoisoning>(classTitle: "ApolloXray");

            // Cholo
            BrohClasses.Build<CholoBroh>();
            // CholoBroh is a base type without the Apollo prefix; its class string is simply the
            // type name.
            BrohClasses.Build<Lowrider>(classTitle: "CholoBroh");
            BrohClasses.Build<AbuelasChancla>(classTitle: "CholoBroh");

            // Army_Dog
            BrohClasses.Build<ApolloArmyDog>();
            BrohClasses.Build<CrayonMRE>(classTitle: "ApolloArmyDog");
            BrohClasses.Build<SirYesSir>(classTitle: "ApolloArmyDog");

            // asio
            BrohClasses.Build<Apolloasiopoulos>();
            BrohClasses.Build<OPA>(classTitle: "Apolloasiopoulos");
            BrohClasses.Build<OliveOil>(classTitle: "Apolloasiopoulos");

            // Butler_
            BrohClasses.Build<ObravelJButlerGod>();
            // The class string here is spelled differently from the base type ObravelJButlerGod,
            // with spaces and punctuation, and both calls in this group pass the identical text.
            BrohClasses.Build<BiggerNose>(classTitle: "Obravel J(ew). Butler GOD");
            BrohClasses.Build<IAMAGOD>(classTitle: "Obravel J(ew). Butler GOD");

            // Chelle
            BrohClasses.Build<ApolloChelle>();
            BrohClasses.Build<LongFallBoots>(classTitle: "ApolloChelle");
            BrohClasses.Build<CompanionCube>(classTitle: "ApolloChelle");

            // Chud
            BrohClasses.Build<ApolloChud>();
            BrohClasses.Build<MountainDewIV>(classTitle: "ApolloChud");
            BrohClasses.Build<KeyboardWarrior>(classTitle: "ApolloChud");

            // Et
            BrohClasses.Build<ApolloET>();
            // GlowingFinger declares ApolloET, the same text passed here.
            BrohClasses.Build<GlowingFinger>(classTitle: "ApolloET");
            BrohClasses.Build<PhoneHome>(classTitle: "ApolloET");

            // Goy
            BrohClasses.Build<ApolloGoy>();
            BrohClasses.Build<ExtendedWarranty>(classTitle: "ApolloGoy");
            BrohClasses.Build<Timeshare>(classTitle: "ApolloGoy");

            // Hammer
            BrohClasses.Build<ApolloHammer>();
            BrohClasses.Build<OneMoreRound>(classTitle: "ApolloHammer");
            BrohClasses.Build<Blackout>(classTitle: "ApolloHammer");

            // Juh
            BrohClasses.Build<ApolloJuh>();
            BrohClasses.Build<RubberDucky>(classTitle: "ApolloJuh");
            BrohClasses.Build<BubbleBath>(classTitle: "ApolloJuh");

            // Kamikaze
            BrohClasses.Build<ApolloKamikaze>();
            BrohClasses.Build<DivineWind>(classTitle: "ApolloKamikaze");
            BrohClasses.Build<NoReturnFuel>(classTitle: "ApolloKamikaze");

            // Knight
            BrohClasses.Build<ApolloKnight>();
            BrohClasses.Build<ChastityBelt>(classTitle: "ApolloKnight");
            BrohClasses.Build<DeusVult>(classTitle: "ApolloKnight");

            // Obama
            BrohClasses.Build<ApolloObama>();
            BrohClasses.Build<ThanksObama>(classTitle: "ApolloObama");
            BrohClasses.Build<DroneStrike>(classTitle: "ApolloObama");

            // Sauce
            BrohClasses.Build<ApolloSauce>();
            BrohClasses.Build<LowSodium>(classTitle: "ApolloSauce");
            BrohClasses.Build<SodiumOverdose>(classTitle: "ApolloSauce");

            // Smalls
            BrohClasses.Build<ApolloSmalls>();
            BrohClasses.Build<PickletheBeast>(classTitle: "ApolloSmalls");
            BrohClasses.Build<SignedbyBabeRuth>(classTitle: "ApolloSmalls");


            // The_Guy
            BrohClasses.Build<ApolloTheGuy>();
            // The base type is ApolloTheGuy, and GOAT declares that same string as its ClassTitle.
            BrohClasses.Build<Him>(classTitle: "ApolloTheGuy");
            BrohClasses.Build<GOAT>(classTitle: "ApolloTheGuy");

            // Brust
            BrohClasses.Build<ApolloBrust>();
            // FiftyMira declares ApolloBrust as its ClassTitle, the string passed here.
            BrohClasses.Build<FiftyMira>(classTitle: "ApolloBrust");
            BrohClasses.Build<BladeShark>(classTitle: "ApolloBrust");

            // Apporrohbro
            BrohClasses.Build<Apporrohbro>();
            // Apporrohbro serves as both type name and class string; FreeShipping declares the
            // same text.
            BrohClasses.Build<Knockoff>(classTitle: "Apporrohbro");
            BrohClasses.Build<FreeShipping>(classTitle: "Apporrohbro");

            // The_Chosen_One
            BrohClasses.Build<GodsChosenApollo>();
            // GodsChosenApollo's own card sets no ClassTitle; this call and the next pass its type
            // name as their class string.
            BrohClasses.Build<BurningBush>(classTitle: "GodsChosenApollo");
            BrohClasses.Build<ParttheSea>(classTitle: "GodsChosenApollo");

            // Gooner_Broh
            BrohClasses.Build<GoonerBroh>();
            BrohClasses.Build<Lotion>(classTitle: "GoonerBroh");
            BrohClasses.Build<PostNutClarity>(classTitle: "GoonerBroh");

            // Toyota
            BrohClasses.Build<MegaSuperToyotabroh>();
            // As with ObraVel above, the class string differs from the base type
            // MegaSuperToyotabroh; it is a longer text, and both calls in this group pass it
            // unchanged.
            BrohClasses.Build<Card300000Miles>(classTitle: "MegaSuperGayFaggotGayToyotabroh");
            BrohClasses.Build<RainbowWrap>(classTitle: "MegaSuperGayFaggotGayToyotabroh");

            // Chud2
            BrohClasses.Build<StupidApolloChud>();
            // StupidApolloChud is a class separate from ApolloChud above; GlueSniffer declares
            // StupidApolloChud, so the two strings are not interchangeable.
            BrohClasses.Build<GlueSniffer>(classTitle: "StupidApolloChud");
            BrohClasses.Build<HeadFirst>(classTitle: "StupidApolloChud");

            // Nasty
            BrohClasses.Build<ApolloNasty>();
            // Last group in the list; CrustySock declares ApolloNasty as its ClassTitle.
            BrohClasses.Build<CrustySock>(classTitle: "ApolloNasty");
            BrohClasses.Build<UnsolicitedPic>(classTitle: "ApolloNasty");
        }
    }
}
