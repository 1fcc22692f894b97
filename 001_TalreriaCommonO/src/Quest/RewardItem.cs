/*
 * Reward item type that reuses CharaItemCommon unchanged, adding no members.
 */
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Quest
{
    public class RewardItem : CharaItemCommon
    {

    }
}
