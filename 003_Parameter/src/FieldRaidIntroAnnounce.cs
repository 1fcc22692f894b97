/*
 * Setup rebuilds userList from the tips table for the raid drive-pull trigger, replacing any
 * earlier list; finishTutorial does nothing.
 */
using System.Collections.Generic;
using ServerDataDefine;
using UnityEngine;

public class FieldRaidIntroAnnounce : GlobalTutorial.Player
{
    public FieldRaidIntroAnnounce()
    : base()
    {
    }

    protected override void Setup()
    {
        // A new list each time, so a repeated Setup does not add duplicates.
        userList = new List<TipsGameTable.mst_tips_game>();
        TipsUtil.FindByTrigger(TipsGameTable.TriggerList.tips_trigger_raid_drivepull, userList);
    }

    /// <summary>
    /// The announce plays while tips for its trigger were found.
    /// </summary>
    protected override bool isTutorial()
    {
        return userList != null && userList.Count > 0;
    }

    protected override void finishTutorial()
    {
    }

}
