/*
 * One banner entry: image URL, destination URL and a byte scene type.
 */
using Talreria.Common.O.Event;
namespace Talreria.Common.O.Response
{
    public class Bunner 
    {
        public string imageUrl;
        public string toUrl;
        public byte sceneType;
    }
}
