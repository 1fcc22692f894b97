/*
 * Holds a single category string; GetLobbyInfoResponse lists these as tutorialStatus.
 */
namespace Talreria.Common.O.Response
{
    public class Category
    {
        /// <summary>
        /// カテゴリ
        /// </summary>
        public string category;
    }
}
