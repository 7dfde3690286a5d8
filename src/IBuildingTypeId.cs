/*
 * Exposes the long id that names a building type.
 */
namespace ModCore
{
    public interface IBuildingTypeId
    {
        public long BuildingTypeId { get; }
    }
}
