/*
 * Holds one server entry as a protobuf-net contract: an id and name, a node address kept as text
 * with an int port, and the id and name of a logic server. Each property wraps a private field
 * whose initializer equals its DefaultValue, so a member that is never set is left out when
 * written and reads back as 0 or "". Fields read from data that have no property here are kept in
 * the extension store and written back unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ServerConfig")]
    [Serializable]
    public class ServerConfig : IExtensible
    {
        /// <summary>
        /// Stays null until the extension helper is asked to create it, and then holds the raw
        /// bytes of unknown fields.
        /// </summary>
        private IExtension extensionObject;

        private int _ServerId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ServerId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ServerId { get { return _ServerId; } set { _ServerId = value; } }

        private string _ServerName = "";
        [ProtoMember(2, IsRequired = false, Name = @"ServerName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ServerName { get { return _ServerName; } set { _ServerName = value; } }

        private string _NodeIp = "";
        [ProtoMember(3, IsRequired = false, Name = @"NodeIp", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string NodeIp { get { return _NodeIp; } set { _NodeIp = value; } }

        /// <summary>
        /// No range check is made, so any int, including 0 or a negative value, is stored and
        /// written as given.
        /// </summary>
        private int _NodePort = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"NodePort", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int NodePort { get { return _NodePort; } set { _NodePort = value; } }

        private int _LogicServerId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"LogicServerId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int LogicServerId { get { return _LogicServerId; } set { _LogicServerId = value; } }

        private string _LogicServerName = "";
        [ProtoMember(6, IsRequired = false, Name = @"LogicServerName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string LogicServerName { get { return _LogicServerName; } set { _LogicServerName = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
