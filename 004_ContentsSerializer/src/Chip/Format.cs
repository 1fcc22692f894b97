/*
 * Asset bundle listing whose Format holds Information entries at field 1; each entry stores
 * Category, Number, Filename and Version as tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.Chip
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
        public string Filename;

        [ProtoMember(4)]
        public int Version;
    }
}
