/*
 * Character identity: two names, user and character numbers, and a Sended flag that starts false.
 */
namespace Parameter.Player
{
	// 性格情報
	[global::System.Serializable]
	public class Personal
    {
        public string CharacterName = "";
        public string Nickname = "";
        public int UserNO = 0;
        public int CharacterNO = 0;
        public bool Sended = false;
    }
}
