/*
 * Holds one friend's profile for a quest request: user number, player ID name, character name,
 * race, sex, class and level, tip master number and comment.
 */
using UnityEngine;
using System;

namespace Parameter.Quest
{
    /// <summary>
    /// クエスト救助要請(フレンド)
    /// </summary>
    [Serializable]
    public class RequestFriend
    {
        public uint					UserNO;
        public string				PlayerIDName;
        public string				CharaName;
        public Definition.Race		CharaRace;
        public Definition.Gender	CharaSex;
        public Definition.ArksClass	CharaClass;
        public uint					CharaClassLevel;
        public ulong				CharaTipMasterNO;
        public string               UserComment;
    }
}
