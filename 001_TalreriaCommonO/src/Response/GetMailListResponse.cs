/*
 * Response subclass with two MailListParam lists, split into sender-side and receiver-side
 * entries.
 */
using System.Collections.Generic;
using Talreria.Common.O.Mail;
namespace Talreria.Common.O.Response
{
   public class GetMailListResponse : Response{
       public List<MailListParam> mailListParamsSender;
       public List<MailListParam> mailListParamsReceiver;
   }
}
