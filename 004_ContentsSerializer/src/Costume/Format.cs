/*
 * Asset bundle listing grouped into Genders, each a Base.Param with its own Information array,
 * while GenderPath stores strings separately at tag 1.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.Costume
{
    [ProtoContract]
    public class Format : Base.AssetBundleFormat
    {
        [ProtoMember(1)]
        public string[] GenderPath;

        /// <summary>
        /// Genders and GenderPath are separate repeated fields, and nothing here keeps their
        /// lengths equal.
        /// </summary>
        [ProtoMember(2)]
        public Genders[] Genders;
    }

    [ProtoContract]
    public class Genders : Base.Param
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
