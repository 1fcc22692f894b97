/*
 * Ghost whose RegistAnimation calls RegistHeader and then RegistFooter, both with empty bodies;
 * its private ID enum holds an in and an out entry for each of header and footer.
 */
namespace CMotion
{
    public class GhostLayout : Ghost
    {
		private enum ID
		{
			HeaderIn        = 0,    // ヘッダーイン
			HeaderOut       = 1,    // ヘッダーアウト
			FooterIn        = 2,    // フッターイン
			FooterOut       = 3,    // フッターアウト
		}

        protected override void RegistAnimation()
        {
            RegistHeader();
            RegistFooter();
        }

        private void RegistHeader()
        {
        }

        private void RegistFooter()
        {
        }
    }
}
