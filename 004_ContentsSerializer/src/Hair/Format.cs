using System;
using ProtoBuf;

namespace ContentsSerializer.Hair
{
    /// <summary>
    /// Asset bundle listing for hair models; each entry locates one file.
    /// </summary>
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
