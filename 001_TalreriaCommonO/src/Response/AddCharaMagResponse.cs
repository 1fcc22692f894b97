using Talreria.Common.O.Item;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// マグ追加レスポンス
    /// </summary>
    public class AddCharaMagResponse : Response { }
}
