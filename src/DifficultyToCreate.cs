/*
 * Difficulty ranks for creating a resource, NearImpossible at 1 up to VeryEasy at 6.
 */
namespace ModCore
{
    public enum DifficultyToCreate
    {
        NearImpossible = 1,
        VeryHard = 2,
        Hard = 3,
        Normal = 4,
        Easy = 5,
        VeryEasy = 6
    }
}
