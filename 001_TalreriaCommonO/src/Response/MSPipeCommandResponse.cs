using Talreria.Common.O.Mag;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// MSパイプコマンド実行結果を返す用のクラス
    /// </summary>
    public class MSPipeCommandResponse : Response
    {

    }


}
