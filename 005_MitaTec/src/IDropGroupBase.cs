using System.Collections.Generic;

/// <summary>
/// A group of drops the pick window lists together: the loose items near the player, or one
/// corpse's items.
/// </summary>
public interface IDropGroupBase
{
    long instanceId { get; }

    List<BagItemInfo> dropItemList { get; }
}
