/// <summary>
/// Assembly version constants; Version appends a shared build revision to BaseVersion.
/// </summary>
internal static class _XceedVersionInfo
{
  public const string BaseVersion = "2.2";
  public const string Version = BaseVersion + _XceedVersionInfoCommon.BuildRevision;
  public const string PublicKeyToken = "ba83ff368b7563c6";
  public const string PublicKey = _XceedVersionInfoCommon.PublicKey;
}
