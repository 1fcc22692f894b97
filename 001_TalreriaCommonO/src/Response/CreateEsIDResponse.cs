/*
 * Response subclass whose sole own field returns the esID string.
 */
namespace Talreria.Common.O.Response
{
    public class CreateEsIDResponse : Response
    {
        public string esID;
    }
}
