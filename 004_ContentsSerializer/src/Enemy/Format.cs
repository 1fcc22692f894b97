/*
 * Asset bundle listing like the other listings here, except that each entry adds an int Index at
 * tag 3, which moves Filename and Version to tags 4 and 5.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.Enemy
{
    [ProtoContract]
    public class Format : Base.AssetBundleFormat
    {
        [ProtoMember(1)]
        public Information[] Information;
    }

    [ProtoContract]
    public class Information : Base.Information
    {
        [ProtoMember(1)]
        public int Category;

        [ProtoMember(2)]
        public uint Number;

        [ProtoMember(3)]
        public int Index;

        [ProtoMember(4)]
        public string Filename;

        [ProtoMember(5)]
        public int Version;
    }
}
