/*
 * Wraps the dress config looked up by id as a commodity with a gold price, and tracks ownership
 * through a stored count.
 */
using UnityEngine;

namespace ShopSystem {
public class Fashion :Commodity {
	config.DressConfig m_cfg = null;
	int mValidNumber = 0;

	//物品目前只有时装，物品种类是DressConfig对象
	public Fashion(int id,int price, int validNumber){
		m_cfg = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(id);
		if(m_cfg == null) {
			CustomLog.LogError("Fashion Not Found " + id);
		}
		mPrices[WealthType.Gold] = price;
		mValidNumber = validNumber;
	} 
	public config.DressConfig cfg {
		get {  
			return m_cfg;
		}
	}
	public bool valid {    
		get {
			return cfg != null;
		}
	}
	public bool isPurchased {
		get{
			// Only a count of 0 reads as purchased; setting true stores 0, false stores 1.
			return mValidNumber == 0 ;
		}
		set{
			mValidNumber = value ? 0 : 1;  
		}
	}
	public override int id{
		get{
			// Reads cfg directly, so check valid first when the id may not have been found.
			return cfg.ID;}

	}
}
}
