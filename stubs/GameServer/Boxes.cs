// Stand-in of the game's server (not the real server): the lobby's four box slots, the boxes an
// operator hands a role, and their opening with the times and rewards of the client's box table.
using System;
using System.Linq;
using InnerMessage;
using ShopMessage;

public sealed partial class GameServer
{
    public const int BoxSlots = 4;
    // A slot's state (the client's BoxState): closed, counting down, ready to open.
    const int BoxClosed = 0;
    const int BoxCounting = 1;
    const int BoxReady = 2;
    // What one rewarded ad takes off a box, and the ads a day that do (the client's OpenBoxManager).
    const int AdMinutes = 15;
    const int AdsADay = 5;
    readonly Random m_random = new Random();

    // An operator's line "box NAME BOXID": the box goes into the role's first free slot.
    string GiveBox(string name, string boxId)
    {
        lock (m_lock)
        {
            Account account = NamedAccount(name);
            config.ToolBoxConfig box = m_config.toolBoxConfig.FirstOrDefault(b => b.ID.ToString() == boxId);
            if (account == null || box == null)
            {
                return account == null ? "no role is named " + name : "no box " + boxId;
            }
            if (!PutBox(account, box.ID))
            {
                return name + " has no free slot";
            }
            return "box " + box.ID + " given to " + name;
        }
    }

    // A box, handed or bought, goes into the role's first free slot; false when none is free.
    bool PutBox(Account account, int boxId)
    {
        ToolBoxInfo slot = account.boxes.FirstOrDefault(b => b.boxId == 0);
        if (slot == null)
        {
            return false;
        }
        slot.boxId = boxId;
        slot.state = BoxClosed;
        slot.time = 0;
        slot.randomCode = m_nextGuid++;
        SessionOf(account)?.SendBoxes();
        return true;
    }

    sealed partial class Session
    {
        internal void SendBoxes()
        {
            while (m_account.boxes.Count < BoxSlots)
            {
                m_account.boxes.Add(new ToolBoxInfo { id = m_server.m_nextGuid++, index = m_account.boxes.Count });
            }
            var boxes = new GCPushToolBoxInfo();
            boxes.toolBoxInfo.AddRange(m_account.boxes);
            Send(boxes);
        }

        void AnswerBoxes(object message)
        {
            if (message is PlayerMessage.CGWatchAdByBoxId watched) WatchAd(watched.boxId);
            if (!(message is CGOpenToolBox open)) return;
            ToolBoxInfo slot = m_account.boxes.FirstOrDefault(b => b.id == open.guid && b.boxId != 0);
            config.ToolBoxConfig box = slot == null ? null : m_server.m_config.toolBoxConfig.FirstOrDefault(b => b.ID == slot.boxId);
            if (box == null)
            {
                Send(new GCOpenToolBoxResult());
                return;
            }
            long now = Now();
            if (slot.state == BoxCounting && slot.time <= now) slot.state = BoxReady;
            switch ((PlayerMessage.OpenBoxWay)open.way)
            {
                case PlayerMessage.OpenBoxWay.unlock:
                    // One box counts down at a time.
                    if (slot.state == BoxClosed && !m_account.boxes.Any(b => b.boxId != 0 && b.state == BoxCounting))
                    {
                        slot.state = BoxCounting;
                        slot.time = now + box.opentime * 60000L;
                    }
                    break;
                case PlayerMessage.OpenBoxWay.userMoney:
                    // The minutes left, each at the box's diamonds a minute, as the client prices it.
                    long seconds = slot.state == BoxClosed ? box.opentime * 60L : Math.Max(0, (slot.time - now) / 1000);
                    int price = (int)Math.Ceiling(Math.Ceiling(seconds / 60f) * box.mintuevalue);
                    if (slot.state != BoxReady && price <= m_account.role.diamond)
                    {
                        m_account.role.diamond -= price;
                        slot.state = BoxReady;
                    }
                    break;
            }
            if (slot.state == BoxReady && (PlayerMessage.OpenBoxWay)open.way != PlayerMessage.OpenBoxWay.unlock)
            {
                m_account.role.gold += m_server.m_random.Next(box.goldmin, box.goldmax + 1);
                slot.boxId = 0;
                slot.state = BoxClosed;
                slot.time = 0;
            }
            Send(new GCOpenToolBoxResult());
            SendBoxes();
            SendRole();
        }

        // A rewarded ad watched for a counting box takes the client's minutes (playOnceAdsSubCd)
        // off its time; the day's views are counted, up to the client's most a day.
        void WatchAd(long guid)
        {
            ToolBoxInfo slot = m_account.boxes.FirstOrDefault(b => b.id == guid && b.boxId != 0 && b.state == BoxCounting);
            if (m_account.adDay != DateTime.Today) m_account.role.todayWatchAdTimes = 0;
            m_account.adDay = DateTime.Today;
            if (slot == null || m_account.role.todayWatchAdTimes >= AdsADay) return;
            m_account.role.todayWatchAdTimes++;
            slot.time -= AdMinutes * 60000L;
            if (slot.time <= Now()) slot.state = BoxReady;
            SendBoxes();
            SendRole();
        }
    }
}
