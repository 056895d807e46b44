using System;

namespace MELNEMEX.OrderWater.Commons
{
	/// <summary>
	/// 链接状态类型
	/// </summary>
	[Flags]
	public enum InternetConnectionStatesType
	{
		/// <summary>
		/// Bit flags combine with bitwise OR; 0x08 is skipped, so a combined value never sets that
		/// bit.
		/// </summary>
		ModemConnection     = 0x01,
		LANConnection       = 0x02,
		ProxyConnection     = 0x04,
		RASInstalled        = 0x10,
		Offline             = 0x20,
		ConnectionConfigured= 0x40
	}

	/// <summary>
	/// E-Mail 格式
	/// </summary>
	public enum MailFormat
	{
		Text,
		HTML
	}

	/// <summary>
	/// 优先级
	/// </summary>
	public enum MailPriority
	{
		/// <summary>
		/// Values step by two, so numeric comparisons order Low below Normal below High.
		/// </summary>
		Low    = 1,
		Normal = 3,
		High   = 5
	}

  /// <summary>
  /// 拖动光标类型
  /// </summary>
  [Serializable]
  public enum DragCursorType
  {
    None,
    DragIcon,
    Custom
  }
}
