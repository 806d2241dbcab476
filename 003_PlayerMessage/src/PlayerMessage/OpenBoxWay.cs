namespace PlayerMessage
{
  /// <summary>
  /// How a tool box is opened: by time, unlocked early, or paid for.
  /// </summary>
  public enum OpenBoxWay
  {
    open,
    unlock,
    userMoney
  }
}
