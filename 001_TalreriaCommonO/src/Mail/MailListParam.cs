/*
 * Carries one mail list entry as public fields: sender and receiver character numbers, subject,
 * several flags and two DateTime values.
 */
using System;

namespace Talreria.Common.O.Mail {
    #region --- メール用クラス
    public class MailListParam {
        public Byte ispso2;
        public Int64 mailno;
        public Int32 userno;
        public string playeridname;
        public Int32 charano;
        public string charaname;
        public Int32 receivercharano;
        public Int32 readed;
        public DateTime date;
        public string subject;
        public Byte attachflag;
        public Byte systemmailflag;
        public DateTime endTime;
    }
    #endregion
}
