using UnityEngine;

/// <summary>
/// プレイヤーの行動を記録した奴を再生するやつ
/// </summary>

namespace TutorialPlayer
{
    /// <summary>
    /// Each class is a scripted player for one tutorial step, overriding Setup and finishTutorial
    /// of GlobalTutorial.Player.
    /// </summary>
    public class PlayerES01 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES02 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES03 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES05 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES06 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES07 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES08 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES09 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES10 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES11 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES12 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES13 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES14 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES15 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES16 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES17 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerES18 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_QuestStart : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_Battle_HowToAttack : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_Battle_HowToAvoid : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_Battle_HowToTargetChange : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_Battle_TargetChangeComplate : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_QuestAfterBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_LevelUp : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU00_ItemResult : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU01_LobbyTop : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_A : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_B : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    ////////////////////////////////////////////////////////////////////////////////////////////////
    /// 共通部分
    ////////////////////////////////////////////////////////////////////////////////////////////////

    public abstract class PlayerTU02_C : GlobalTutorial.Player
    {
        /// <summary>
        /// Shared finish step for the TU02 result screens; PlayerTU02_Social overrides it again.
        /// </summary>
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_QuestResult : PlayerTU02_C
    {
        protected override void Setup() {
        }
    }

    public class PlayerTU02_ItemResult : PlayerTU02_C
    {
        protected override void Setup() {
        }
    }

    /// <summary>
    /// Overrides the shared finishTutorial of PlayerTU02_C instead of inheriting it.
    /// </summary>
    public class PlayerTU02_Social : PlayerTU02_C
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_HowToUseChip : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_HowToUseChipComplete : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_HowToFriendAssist : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_FinishFriendAssist : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_BossBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_ShowCountdownBossBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_Battle_FinishBossBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_QuestStart : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_QuestAfterChipBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU02_QuestPod : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }
    public class PlayerTU03_LobbyTop : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU04_LobbyTop : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU07_A : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerTU07_B : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerWH00 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerWH01 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerWH02 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerWH05 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerWH06 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerWH07 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerEF01 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerEF02 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerEF03 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerEF04 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerEF05 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }

    public class PlayerEF06 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override void finishTutorial() {
        }
    }
}
