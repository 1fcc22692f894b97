/*
 * Response subclass returning GetMailBody entries in mailBodies, each one mail's body.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetMailBodyResponse : Response{
        public List<GetMailBody> mailBodies;
   }
}
