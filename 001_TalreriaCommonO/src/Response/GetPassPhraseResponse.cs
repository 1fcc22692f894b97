/*
 * Response subclass whose only own field is the passPhrase string.
 */
namespace Talreria.Common.O.Response
{
    public class GetPassPhraseResponse : Response
    {
        /// <summary>
        /// 合言葉
        /// </summary>
        public string passPhrase;
    }
}
