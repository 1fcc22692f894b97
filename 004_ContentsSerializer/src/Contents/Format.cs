/*
 * Top-level container derived from Base.Format rather than a table base. It stores a string
 * Version and a list of entries, each pairing an AssignID and a FormatID with a raw byte array.
 */
using System;
using ContentsSerializer.Base;
using ProtoBuf;

namespace ContentsSerializer.Contents
{
    [ProtoContract]
    public class Format : Base.Format
    {
        [ProtoMember(1)]
        public Information[] Information;

        [ProtoMember(2)]
        public string Version;
    }

    [ProtoContract]
    public class Information : Base.Information
    {
        [ProtoMember(1)]
        public int AssignID;

        [ProtoMember(2)]
        public int FormatID;

        [ProtoMember(3)]
        public byte[] Buffers;
    }
}
