/*
 * Rarity tiers numbered from Unique at 0 to Common at 5.
 */
namespace ModCore
{
    public enum RarityTier
    {
        Unique,
        GigaRare,
        VeryRare,
        Rare,
        Uncommon,
        Common
    }
}
