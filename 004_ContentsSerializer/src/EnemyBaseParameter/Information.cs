using ProtoBuf;

namespace ContentsSerializer.EnemyBaseParameter
{
    /// <summary>
    /// One row of the enemy base parameter table. Its columns are not used by the client.
    /// </summary>
    [ProtoContract]
    public class Information : Base.Information
    {
    }
}
