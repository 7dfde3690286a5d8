/*
 * Grid item for roads, adding traffic capacity and whether bridges are allowed.
 */
namespace ModCore
{
    public interface IRoadDefinition : IGridTypeDefinition, IRoadTypeId
    {
        public int TrafficCapacity { get; }
        public bool BridgeAllowed { get; }
    }
}
