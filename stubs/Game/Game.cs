// Plain stand-in for the game itself (Rounds.exe, global namespace): the card, gun and player
// components that cards read and set, holding values only; nothing is fired, drawn or simulated.
using System.Collections.Generic;
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity { Common, Uncommon, Rare }

    public string cardName;
    public string description;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType theme;
    public CardInfoStat[] stats;
    public GameObject art;
    public CardCategory[] categories;
}

public class CardInfoStat
{
    /// <summary>
    /// Only notAssigned here; the game's SimpleAmount has further values.
    /// </summary>
    public enum SimpleAmount { notAssigned }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
}

public class CardThemeColor
{
    public enum CardThemeColorType { ColdBlue, TechWhite, PoisonGreen, NatureBrown, FirepowerYellow, MagicPink, EvilPurple, DestructiveRed, DefensiveBlue }
}

public class CardCategory
{
    public string name;
}

// One effect that a bullet spawns.
public class ObjectsToSpawn { }

// As on a card's template: multipliers start at 1, counts and additions at 0.
public class Gun : MonoBehaviour
{
    public float damage = 1f;
    public float attackSpeed = 1f;
    public float reloadTime = 1f;
    public float projectileSpeed = 1f;
    public float knockback = 1f;
    public float gravity = 1f;
    public float spread;
    public float slow;
    public float timeBetweenBullets;
    public int ammo;
    public int numberOfProjectiles;
    public int reflects;
    public int bursts;
    public bool unblockable;
    public bool ignoreWalls;
    public Color projectileColor;
    public ObjectsToSpawn[] objectsToSpawn = new ObjectsToSpawn[0];
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health = 1f;
    public float movementSpeed = 1f;
    public float jump = 1f;
    public float sizeMultiplier = 1f;
    public float gravity = 1f;
    public float regen;
    public float lifeSteal;
    public float secondsToTakeDamageOver;
    public int respawns;
    public int numberOfJumps;
}

public class Block : MonoBehaviour
{
    public int additionalBlocks;
    public float cdMultiplier = 1f;
}

/// <summary>
/// These four are empty here, while in the game they carry behaviour and fields of their own.
/// </summary>
public class ApplyCardStats : MonoBehaviour { }

public class GunAmmo : MonoBehaviour { }

public class HealthHandler : MonoBehaviour { }

public class Gravity : MonoBehaviour { }

public class CharacterData : MonoBehaviour
{
    public CharacterStatModifiers stats;
    public List<CardInfo> currentCards = new List<CardInfo>();
}

public class Player : MonoBehaviour
{
    public CharacterData data;
}

public class PlayerManager : MonoBehaviour
{
    public static PlayerManager instance;
    public List<Player> players = new List<Player>();

    void Awake() => instance = this;
}
