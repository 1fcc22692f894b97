/*
 * Plain counters of what an item code or mail attachment added, held as AddParams: AC, meseta,
 * FUN, coin and four recovery or doll point values, all uint.
 */
namespace Talreria.Common.O.Response
{
    /// <summary>
    ///アイテム付与系コードー使用レスポンスのリザルト系クラス
    /// </summary>
    public class InputItemCodeResParamsModel
    {

        public uint AC;
        public uint meseta;
        public uint FUN;
        public uint coin;
        public uint OPRecoveryPoint;
        public uint APRecoveryPoint;
        public uint ScapeDollPoint;
        public uint OP1ptRecoveryPoint;

    }
}
