// Stand-in of the game's server (not the real server): the NPCs of a battle's floors, from the
// client's unit table (the units placed in each battle scene) and NPC table. An NPC stands where its
// unit puts it until a player on its floor comes within its warn range; then it targets that player,
// walks toward it at its move speed, and from within its attack range casts its first skill at it
// each attack interval, costing it the NPC's attack; it turns to a target that moves within its reach,
// and breaks off its skill when the target leaves it. Players' hits cost it their weapon's damage
// (Msg_RC_ImpactDamage), and at 0 hp it dies. An NPC whose row has a release time disappears that
// long after its battle began.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BattleMessage;
using InnerMessage;
using PlayerMessage;

public sealed partial class GameServer
{
    sealed class Npc
    {
        public long id;
        public int floor;
        public config.NpcConfig row;
        public float x, y, z, face;
        public int hp;
        public Account target;
        public bool moving;
        public long nextSkill;
        public bool casting;
        public bool gone;
    }

    // Each battle's NPCs, made when a player of it first enters a floor; their ids are apart from
    // the players'.
    readonly Dictionary<long, List<Npc>> m_npcs = new Dictionary<long, List<Npc>>();
    long m_nextNpc = 900000;

    List<Npc> NpcsOf(Account player)
    {
        if (!m_npcs.TryGetValue(player.battleId, out List<Npc> npcs))
        {
            npcs = new List<Npc>();
            config.UnitEntry units = player.tutorial ? null : m_config.unitMap.FirstOrDefault(u => u.key == BattleScene.ToString());
            foreach (config.Unit unit in units == null ? new List<config.Unit>() : units.value.Where(u => u.IsEnable))
            {
                config.NpcConfig row = m_config.npcConfig.FirstOrDefault(n => n.Id == unit.LinkId);
                float[] pos = unit.Pos.Split(',').Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
                if (row != null) npcs.Add(new Npc { id = m_nextNpc++, floor = unit.FloorId, row = row, x = pos[0], y = pos[1], z = pos[2], face = unit.RotAngle * (float)Math.PI / 180f, hp = row.hp });
            }
            m_npcs[player.battleId] = npcs;
        }
        return npcs;
    }

    // The NPCs standing on the floor the player has just loaded.
    void SendNpcs(Account player)
    {
        var info = new GCPushNpcInfo { serverTime = Now() };
        info.npcInfos.AddRange(NpcsOf(player).Where(n => n.floor == player.battleFloor && n.hp > 0 && !n.gone).Select(n => new NpcMapInfo
        {
            npcId = n.id, unitId = n.row.Id, floorId = n.floor, curPosX = n.x, curPosY = n.y, curPosZ = n.z, faceDirection = n.face,
        }));
        if (info.npcInfos.Count > 0) SessionOf(player)?.Send(info);
    }

    void SendOnNpcFloor(long battle, Npc npc, object message)
    {
        foreach (Account a in InBattle(battle).Where(a => a.floorReady == npc.floor)) SessionOf(a)?.Send(message);
    }

    // Runs each second: NPCs leave when their time is up, and the others find, follow and hit players.
    void MoveNpcs()
    {
        long now = Now();
        foreach (long ended in m_npcs.Keys.Where(b => !InBattle(b).Any()).ToList()) m_npcs.Remove(ended);
        foreach (var (battle, players, since) in RunningBattles(now))
        {
            if (!m_npcs.TryGetValue(battle, out List<Npc> npcs)) continue;
            foreach (Npc npc in npcs.Where(n => n.hp > 0 && !n.gone))
            {
                if (npc.row.ReleaseTime > 0 && since >= npc.row.ReleaseTime)
                {
                    npc.gone = true;
                    SendOnNpcFloor(battle, npc, new GCPushNpcDisappear { npcId = npc.id, serverTime = now });
                    continue;
                }
                if (npc.row.attack > 0) Chase(battle, npc, players, now);
            }
        }
    }

    void Chase(long battle, Npc npc, List<Account> players, long now)
    {
        Account target = players.Where(a => a.floorReady == npc.floor && a.hp > 0 && DistanceTo(npc, a) <= npc.row.warnrange)
            .OrderBy(a => DistanceTo(npc, a)).FirstOrDefault();
        if (target != npc.target)
        {
            StopSkill(battle, npc, now);
            npc.target = target;
            SendOnNpcFloor(battle, npc, new GCPushNpcTarget { npcId = npc.id, floorId = npc.floor, targetId = target == null ? 0 : target.role.playerID, serverTime = now });
        }
        if (target == null) return;
        Vector3Info at = target.battlePos ?? new Vector3Info();
        float dx = at.x / 100f - npc.x, dz = at.z / 100f - npc.z, distance = (float)Math.Sqrt(dx * dx + dz * dz);
        float face = (float)Math.Atan2(dx, dz);
        bool turned = Math.Abs(face - npc.face) > 0.01f;
        npc.face = face;
        if (distance > npc.row.attackrange)
        {
            // Its target out of reach, it breaks off its skill and follows.
            StopSkill(battle, npc, now);
            // A second's walk, to just within its reach.
            float step = Math.Min(npc.row.movespeed, distance - npc.row.attackrange * 0.5f);
            npc.x += dx / distance * step;
            npc.z += dz / distance * step;
            npc.moving = true;
            SendOnNpcFloor(battle, npc, new GCPushNpcMove
            {
                npcId = npc.id, unitId = npc.row.Id, floorId = npc.floor, isMoving = true, moveDirection = npc.face, faceDirection = npc.face,
                targetPosX = npc.x, targetPosY = npc.y, targetPosZ = npc.z, velocityCoefficient = 1f, velocity = npc.row.movespeed, serverTime = now,
            });
            return;
        }
        if (npc.moving)
        {
            npc.moving = false;
            SendOnNpcFloor(battle, npc, new GCPushNpcMove
            {
                npcId = npc.id, unitId = npc.row.Id, floorId = npc.floor, curPosX = npc.x, curPosY = npc.y, curPosZ = npc.z, faceDirection = npc.face,
                velocity = npc.row.movespeed, serverTime = now,
            });
        }
        else if (turned)
        {
            // Standing within reach, it turns to its target as it moves.
            SendOnNpcFloor(battle, npc, new GCPushNpcFace { npcId = npc.id, floorId = npc.floor, faceDirection = npc.face, serverTime = now });
        }
        if (now < npc.nextSkill) return;
        npc.nextSkill = now + npc.row.attackinterval;
        SendOnNpcFloor(battle, npc, new GCPushNpcSkill
        {
            npcId = npc.id, skillId = npc.row.SkillList.FirstOrDefault(), floorId = npc.floor, standPosX = npc.x, standPosY = npc.y, standPosZ = npc.z,
            faceDirection = npc.face, serverTime = now,
        });
        npc.casting = true;
        Hurt(target, null, npc.row.attack, -1, npc);
    }

    void StopSkill(long battle, Npc npc, long now)
    {
        if (!npc.casting) return;
        npc.casting = false;
        SendOnNpcFloor(battle, npc, new GCPushNpcStopSkill { npcId = npc.id, floorId = npc.floor, skillId = npc.row.SkillList.FirstOrDefault(), serverTime = now });
    }

    static float DistanceTo(Npc npc, Account player)
    {
        Vector3Info at = player.battlePos ?? new Vector3Info();
        return (float)Math.Sqrt(Math.Pow(at.x / 100f - npc.x, 2) + Math.Pow(at.z / 100f - npc.z, 2));
    }

    // The NPC of that id standing on the player's floor, or null.
    Npc StandingNpc(Account player, long npcId)
    {
        return NpcsOf(player).FirstOrDefault(n => n.id == npcId && n.floor == player.battleFloor && n.hp > 0 && !n.gone);
    }

    // A player's hit on an NPC of its floor.
    void HurtNpc(Account by, Npc npc, int damage)
    {
        int delta = Math.Min(damage, npc.hp);
        npc.hp -= delta;
        by.damage += delta;
        SendOnNpcFloor(by.battleId, npc, new Msg_RC_ImpactDamage { role_id = npc.id, attacker_id = by.role.playerID, hp = npc.hp, is_killer = npc.hp == 0, is_ordinary = true });
        if (npc.hp == 0) SendOnNpcFloor(by.battleId, npc, new GCPushNpcDead { npcId = npc.id, serverTime = Now() });
    }
}
