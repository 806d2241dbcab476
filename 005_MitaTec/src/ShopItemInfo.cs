/*
 * Holds one shop entry's fields and turns its three currency amounts into a price list, with an
 * entry only for each amount above zero, in gold, diamond, skull order.
 */
using System.Collections.Generic;
using UnityEngine;
using ShopSystem;
using config;
public class ShopItemInfo
{
	public int id = 0;//商品列表中的id
	public ShopItemType type;//商品类型
	public ShopPage page; //商品显示位置
	public int sid = 0;
	public int number = 0;
	public string icon;
	public int gold;  //价格
	public int diamond;	//价格
	public int skull;
	public string beginTime;
	public string endTime;
	public int percent;
	public int describe;  //描述
	public List<ShopItemPrice> priceList
	{
		get{
			// Built anew on each get; with gold 0, diamond 50 and skull 0 it holds one diamond
			// price of 50, and with no positive amount it is empty.
			List<ShopItemPrice> list = new List<ShopItemPrice>();
			if (gold > 0) {
				ShopItemPrice pri = new ShopItemPrice();
				pri.moneyType = MoneyType.gold;
				pri.num = gold;
				list.Add(pri);
			}
			if (diamond > 0) {
				ShopItemPrice pri = new ShopItemPrice();
				pri.moneyType = MoneyType.diamond;
				pri.num = diamond;
				list.Add(pri);
			}
			if (skull > 0) {
				ShopItemPrice pri = new ShopItemPrice();
				pri.moneyType = MoneyType.skull;
				pri.num = skull;
				list.Add(pri);
			}
			return list;
		}
	}
}
