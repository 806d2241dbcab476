/// <summary>
/// The asset bundle manifests; each is loaded from the bundle "gameresources_" plus its lower-case
/// name.
/// </summary>
public enum ManifestType
{
    UI,
}
