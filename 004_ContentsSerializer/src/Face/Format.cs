/*
 * Protobuf contracts for the face model listing: Format holds path tables and a Genders array,
 * each gender nests Races, each race nests Face entries, and each face carries one Information
 * that locates its file.
 */
using ProtoBuf;

namespace ContentsSerializer.Face
{
    /// <summary>
    /// Asset bundle listing for face models, nested by gender, race and face like the face
    /// textures.
    /// </summary>
    [ProtoContract]
    public class Format : Base.AssetBundleFormat
    {
        /// <summary>
        /// ProtoMember numbers are the wire tags, so changing them breaks reading data already
        /// serialized.
        /// </summary>
        [ProtoMember(1)]
        public string[] GenderPath;

        [ProtoMember(2)]
        public string[] RacePath;

        [ProtoMember(3)]
        public Genders[] Genders;
    }

    [ProtoContract]
    public class Genders : Base.Param
    {
        [ProtoMember(1)]
        public Races[] Races;
    }

    [ProtoContract]
    public class Races : Base.Param
    {
        [ProtoMember(1)]
        public Face[] Face;
    }

    [ProtoContract]
    public class Face : Base.Param
    {
        [ProtoMember(1)]
        public uint FaceNumber;

        [ProtoMember(2)]
        public Information Information;
    }

    /// <summary>
    /// These four fields match the Information rows of the other asset listings here, such as Hair
    /// and Mag.
    /// </summary>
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
