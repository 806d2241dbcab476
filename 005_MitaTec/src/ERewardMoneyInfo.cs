/// <summary>
/// Maps a reward type to the icon resource path shown for it, giving an empty path for fashion and
/// unlisted types.
/// </summary>
public class ERewardMoneyInfo
{	
	public EMailRewadType type;
	public int num;

	public string iconPath
	{
		get
		{
			switch (type)
			{
				case EMailRewadType.fashion:
					return string.Empty;

				case EMailRewadType.diamond:
					return "shop/Diamond02";

				case EMailRewadType.gold:
					return "shop/Gold01";
			}

			return string.Empty;
		}
	}
}
