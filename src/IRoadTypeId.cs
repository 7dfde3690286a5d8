/*
 * Exposes the long id that names a road type.
 */
namespace ModCore
{
    public interface IRoadTypeId
    {
        public long RoadTypeId { get; }
    }
}
