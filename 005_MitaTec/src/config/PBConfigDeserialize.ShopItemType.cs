/*
 * Declares a serializable shop item type enum whose only member, role, equals five.
 */
namespace config {
[global::System.Serializable]
public enum ShopItemType
{
    
            role=5
}
}
