// Stand-in of the game's server (not the real server): the shop with the client's own prices,
// head icons and dress, renaming, and diamond orders that only a reported purchase credits.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using InnerMessage;
using LoginMessage;
using OrderMessage;
using PlayerMessage;
using ShopMessage;

public sealed partial class GameServer
{
    // Shop rows of these types are dress and head icons; page 2 sells boxes, page 4 gold.
    const int ShopFashion = 6;
    const int ShopHeadIcon = 11;
    const int ShopBoxPage = 2;
    const int ShopGoldPage = 4;
    long m_nextGuid = 1;
    long m_nextOrder = 1;
    // Diamond orders waiting for their purchase: the order's id and its shop row.
    readonly Dictionary<string, config.ShopConfig> m_orders = new Dictionary<string, config.ShopConfig>();

    // A shop row's amount is a text of the client's, as its goods read it.
    int Amount(int textId)
    {
        config.I18NString text = m_config.i18NString.FirstOrDefault(t => t.ID == textId);
        return text != null && int.TryParse(text.English, out int amount) ? amount : 0;
    }

    // A new role gets the head icons of its sex that are given, and wears the first.
    void GiveHeadPhotos(Account account)
    {
        foreach (config.Headphoto photo in m_config.headphoto.Where(h => h.giving == 1 && h.sex == account.role.sex))
        {
            account.headPhotos.Add(new HeadPhotoModelInfo { guid = m_nextGuid++, photoId = photo.ID });
        }
        if (account.headPhotos.Count > 0)
        {
            account.role.headPhoto = account.headPhotos[0].photoId;
            account.role.headPhotoId = account.headPhotos[0].guid;
        }
    }

    sealed partial class Session
    {
        // Another piece of a dress one has adds to its count, which upgrades it.
        void AddFashion(int dress, int count)
        {
            FashionInfo owned = m_account.fashions.FirstOrDefault(f => f.fashionID == dress);
            if (owned != null) owned.fashionCount += count;
            else m_account.fashions.Add(new FashionInfo { guid = m_server.m_nextGuid++, fashionID = dress, fashionCount = count });
        }

        void SendGoods()
        {
            var photos = new GCPushHeadPhotoInfo();
            photos.headPhotoInfo.AddRange(m_account.headPhotos);
            Send(photos);
            var fashions = new GCPushFashionInfo();
            fashions.fashionInfos.AddRange(m_account.fashions);
            Send(fashions);
        }

        internal void SendRole()
        {
            Send(new GCUpdateRoleInfo { roleInfo = m_account.role });
        }

        void AnswerShop(object message)
        {
            RoleInfo role = m_account.role;
            config.DataMan tables = m_server.m_config;
            switch (message)
            {
                case CGBuyItem buy:
                    List<config.ShopConfig> rows = buy.id.Select(id => tables.shopConfig.FirstOrDefault(r => r.ID == id)).ToList();
                    // A head icon the role has, or a box with no free slot for it, is not sold.
                    if (rows.Any(r => r != null && (r.type == ShopHeadIcon && m_account.headPhotos.Any(h => h.photoId == r.sid)
                        || r.page == ShopBoxPage && !m_account.boxes.Any(b => b.boxId == 0))))
                    {
                        Send(new GCBuyItemResult { result = 0, errorCode = ErrorNotSold });
                        break;
                    }
                    if (rows.Count == 0 || rows.Contains(null) || rows.Sum(r => r.gold) > role.gold || rows.Sum(r => r.diamond) > role.diamond)
                    {
                        Send(new GCBuyItemResult { result = 0, errorCode = ErrorMoneyShort });
                        break;
                    }
                    role.gold -= rows.Sum(r => r.gold);
                    role.diamond -= rows.Sum(r => r.diamond);
                    foreach (config.ShopConfig row in rows)
                    {
                        if (row.type == ShopHeadIcon && !m_account.headPhotos.Any(h => h.photoId == row.sid))
                            m_account.headPhotos.Add(new HeadPhotoModelInfo { guid = m_server.m_nextGuid++, photoId = row.sid });
                        else if (row.type == ShopFashion)
                            AddFashion(row.sid, row.number);
                        else if (row.page == ShopGoldPage)
                            role.gold += m_server.Amount(row.number);
                        else if (row.page == ShopBoxPage)
                            m_server.PutBox(m_account, row.sid);
                    }
                    Send(new GCBuyItemResult { result = 1, id = buy.id[0], gold = role.gold });
                    SendGoods();
                    SendRole();
                    break;
                case CGChangeFashion wear:
                    // A piece goes on its part's slot; 0 takes the slot's piece off.
                    bool mine = wear.templateID == 0 || m_account.fashions.Any(f => f.guid == wear.templateID);
                    if (mine)
                    {
                        switch ((FashionPart)wear.type)
                        {
                            case FashionPart.Hat: role.hat = wear.templateID; break;
                            case FashionPart.Glasses: role.glasses = wear.templateID; break;
                            case FashionPart.Coat: role.coat = wear.templateID; break;
                            case FashionPart.Accessory: role.tattoo = wear.templateID; break;
                            case FashionPart.Glove: role.glove = wear.templateID; break;
                            case FashionPart.Belt: role.belt = wear.templateID; break;
                            case FashionPart.Trousers: role.trousers = wear.templateID; break;
                            case FashionPart.Shoes: role.shoes = wear.templateID; break;
                            default: mine = false; break;
                        }
                    }
                    Send(new GCChangeFashionResult { result = mine ? 1 : 0 });
                    break;
                case CGUpgradeFashion upgrade:
                    // The dress row's next level, for its count of pieces and its gold.
                    FashionInfo piece = m_account.fashions.FirstOrDefault(f => f.guid == upgrade.templateID);
                    config.DressConfig dress = piece == null ? null : tables.dressConfig.FirstOrDefault(d => d.ID == piece.fashionID);
                    if (dress == null || dress.nextlevelid == 0 || piece.fashionCount < dress.upgradenumber || role.gold < dress.goldnumber)
                    {
                        Send(new GCUpgradeFashionResult { result = 0 });
                        break;
                    }
                    piece.fashionID = dress.nextlevelid;
                    piece.fashionCount -= dress.upgradenumber;
                    role.gold -= dress.goldnumber;
                    Send(new GCUpgradeFashionResult { result = 1, fashionInfos = piece });
                    SendRole();
                    break;
                case CGChangeHeadPhoto change:
                    HeadPhotoModelInfo owned = m_account.headPhotos.FirstOrDefault(h => h.guid == change.photoId);
                    if (owned != null)
                    {
                        role.headPhoto = owned.photoId;
                        role.headPhotoId = owned.guid;
                    }
                    Send(new GCChangeHeadPhotoResult());
                    SendRole();
                    break;
                case GCChangeName rename:
                    // The first rename is free; each later one costs the client's CHANGE_NAME_COST gold.
                    string name = (rename.name ?? "").Trim();
                    config.Constant cost = tables.constant.FirstOrDefault(c => c.ID == "CHANGE_NAME_COST");
                    int price = role.changeNameNum > 0 && cost != null ? (int)float.Parse(cost.value, System.Globalization.CultureInfo.InvariantCulture) : 0;
                    int error = name.Length == 0 || name.Length > 16 ? ErrorBadName
                        : m_server.NamedAccount(name) != null ? ErrorNameTaken
                        : price > role.gold ? ErrorMoneyShort
                        : 0;
                    if (error == 0)
                    {
                        role.name = name;
                        role.changeNameNum++;
                        role.gold -= price;
                    }
                    Send(new CGChangeNameResult { result = error == 0 ? 1 : 0, errorCode = error });
                    SendRole();
                    break;
                case CGRequestOrder order:
                    config.ShopConfig product = tables.shopConfig.FirstOrDefault(r => r.ID.ToString() == order.tbProductID && !string.IsNullOrEmpty(r.googleId));
                    if (product == null)
                    {
                        Send(new GCRequestOrderResult { result = 0 });
                        break;
                    }
                    string orderId = "order-" + m_server.m_nextOrder++;
                    m_server.m_orders[orderId] = product;
                    Send(new GCRequestOrderResult { result = 1, orderID = orderId, googleProductID = product.googleId });
                    break;
                case CGPayNotify paid:
                    // The store's purchase names the order in its payload, "playerId_orderId".
                    string payload = "";
                    try { payload = JsonDocument.Parse(paid.purchaseData).RootElement.GetProperty("developerPayload").GetString() ?? ""; }
                    catch (JsonException) { }
                    catch (KeyNotFoundException) { }
                    string bought = payload.Substring(payload.IndexOf('_') + 1);
                    if (!payload.StartsWith(role.playerID + "_") || !m_server.m_orders.Remove(bought, out config.ShopConfig credited))
                    {
                        Send(new GCPayNotifyResult { result = 0, errorCode = ErrorNoOrder });
                        break;
                    }
                    if (credited.type == ShopCard)
                        role.vipInfo.monthCardEndTime = System.Math.Max(role.vipInfo.monthCardEndTime, Now()) + m_server.Amount(credited.number) * 86400000L;
                    else
                        role.diamond += m_server.Amount(credited.number);
                    Send(new GCPayNotifyResult { result = 1, googleProductID = credited.googleId, diamond = role.diamond });
                    SendRole();
                    break;
            }
        }
    }

    // The slots of CGChangeFashion's type (the client's FashionType).
    enum FashionPart { Hat = 1, Glasses = 2, Coat = 3, Accessory = 4, Glove = 5, Belt = 6, Trousers = 7, Shoes = 8 }

    // The month card's shop row type, its number naming the text of its days.
    const int ShopCard = 19;
    public const int ErrorMoneyShort = 30106;
    public const int ErrorNoOrder = 30107;
    public const int ErrorNotSold = 30108;
}
