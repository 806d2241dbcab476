/*
 * Client message layer for the shop. Init binds three server replies to private handlers, and the
 * CG methods build and send requests. Each handler hands its reply to ShopManager. Replies can
 * only reach these handlers after Init has run.
 */
using UnityEngine;

public class ShopNetWork {

    private static ShopNetWork _instance;
    public static ShopNetWork Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ShopNetWork();
            }
            return _instance;
        }
    }

    public void Init()
    {
        NetworkManager.RegisterProtoHandler<ShopMessage.GCBuyItemResult>(MessageID.BUY_ITEM_RESULT, GCBuyItemResult);
        NetworkManager.RegisterProtoHandler<OrderMessage.GCRequestOrderResult>(MessageID.REQUEST_ORDER_RESULT, GCBuyDimondResult);
        NetworkManager.RegisterProtoHandler<OrderMessage.GCPayNotifyResult>(MessageID.GC_PayNotifyResult, GCPayNotifyResult);
    }

    //请求购买商品
    public void CGBuyItem(System.Collections.Generic.List<int> list)
    {
        ShopMessage.CGBuyItem msg = new ShopMessage.CGBuyItem();
        // All requested shop ids go out together in one message.
        msg.id.AddRange(list);
        NetworkManager.Instance.Send(msg);
    }

    //请求购买钻石
    public void CGBuyDimond(int itemId)
    {
        OrderMessage.CGRequestOrder msg = new OrderMessage.CGRequestOrder();
        // The product id is sent as the decimal text of the integer; for example, 12 is sent as
        // "12".
        msg.tbProductID = itemId.ToString();
        msg.playerID = HeroProperty.Instance.id;
        NetworkManager.Instance.Send(msg);
    }

    //请求更新玩家购买钻石数据
    public void CGPayNotify(string pData, string pSign)
    {
        OrderMessage.CGPayNotify msg = new OrderMessage.CGPayNotify();
        msg.playerID = HeroProperty.Instance.id;
        msg.purchaseData = pData;
        msg.signData = pSign;
        NetworkManager.Instance.Send(msg);
    }
    
    //购买商品返回预约
    private void GCBuyItemResult(MessageID msgId, ShopMessage.GCBuyItemResult msg)
    {
        // Result 1 shows tip 10029 and then lets ShopManager apply the purchase. Any other result
        // is only logged, with its error code.
        if (msg.result == 1)
        {
            TipsManager.Instance.ShowMessageTips(10029);
            ShopSystem.ShopManager.Instance.OnBuyItemResponse(msg);
        }
        else
        {
            GameLogger.ErrorLog("change equip fail code:" + msg.errorCode);
        }
    }

    //购买钻石返回预约
    private void GCBuyDimondResult(MessageID msgId, OrderMessage.GCRequestOrderResult msg)
    {
        // The second argument is passed as true whatever the reply contains.
        ShopSystem.ShopManager.Instance.OnBuyDimondResponse(msg, true);
    }


    //请求更新玩家购买钻石数据反馈
    private void GCPayNotifyResult(MessageID msgId, OrderMessage.GCPayNotifyResult msg)
    {
        ShopSystem.ShopManager.Instance.OnPayNofifyResponeResponse(msg);
    }
}
