/*
 * Plain data holder for one box gacha category, listed by GetBoxGachaCategoryResponse: numbering,
 * ticket type and count, display names, lineup and image URLs, stage and stock counts, event
 * dates, and myTicketNum.
 */
using System;
using Talreria.Common.O.Item;
namespace Talreria.Common.O.Response
{
    public class BoxGachaCategory
    {
        public int boxGachaNo;
        public Int64 eventID;
        public int ticketType;
        public int ticketNum;
        public string boxGachaName;
        public string assignName;
        public string lineUpUrl;
        public string bannerUrl;
        public string backGroundUrl;
        public int summarizeNum;
        public int maxStageNum;
        public int stepCount;
        public int stockNum;
        public string eventName;
        public DateTime eventStartDate;
        public DateTime eventEndDate;
        public Int64 myTicketNum;
    }
}
