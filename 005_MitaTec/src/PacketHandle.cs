/// <summary>
/// A handler of a received message, as NetworkManager keeps it per message id.
/// </summary>
public delegate void PacketHandle(MessageID id, object msg);

/// <summary>
/// A handler of a received message of type T.
/// </summary>
public delegate void PacketHandle<T>(MessageID id, T msg);
