/*
 * Defines concrete tutorial players as subclasses of GlobalTutorial.Player. They override Setup,
 * isTutorial and finishTutorial, some inheriting the latter two from the abstract PlayerTU02_C.
 * Each ES and EF class ties both checks to a single GlobalTutorial.FlagValue: isTutorial returns
 * true while GlobalTutorial.Current.IsFlag reports that value unset, and finishTutorial passes the
 * same value to SetFlag. The TU and WH classes return true from isTutorial without any test and
 * write no flag in finishTutorial. PlayerTU02_C supplies that unconditional pair once for its
 * three subclasses.
 */
using UnityEngine;

/// <summary>
/// プレイヤーの行動を記録した奴を再生するやつ
/// </summary>

namespace TutorialPlayer
{
    /// <summary>
    /// Tied to FlagValue.ES1 on GlobalTutorial.Current: offered while that flag reads unset, and
    /// finishing writes it.
    /// </summary>
    public class PlayerES01 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        /// <summary>
        /// Negates IsFlag, so the answer turns from true to false once ES1 reads as set.
        /// </summary>
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES1);
        }
        /// <summary>
        /// Writes the same flag value that isTutorial reads, which links completion to
        /// availability.
        /// </summary>
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES1);
        }
    }

    /// <summary>
    /// Same test-and-set pair as PlayerES01, applied to FlagValue.ES2.
    /// </summary>
    public class PlayerES02 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES2);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES2);
        }
    }

    /// <summary>
    /// Test-and-set pair on FlagValue.ES3; no other flag is read or written here.
    /// </summary>
    public class PlayerES03 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES3);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES3);
        }
    }

    /// <summary>
    /// Availability and completion both hinge on FlagValue.ES5.
    /// </summary>
    public class PlayerES05 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES5);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES5);
        }
    }

    /// <summary>
    /// isTutorial returns true exactly when IsFlag(ES6) returns false, and finishTutorial sets ES6.
    /// </summary>
    public class PlayerES06 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES6);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES6);
        }
    }

    /// <summary>
    /// Pairs the ES7 availability test with an ES7 completion mark.
    /// </summary>
    public class PlayerES07 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES7);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES7);
        }
    }

    /// <summary>
    /// Reads and writes FlagValue.ES8 on the shared GlobalTutorial.Current.
    /// </summary>
    public class PlayerES08 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES8);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES8);
        }
    }

    /// <summary>
    /// Gated by FlagValue.ES9, which finishTutorial sets.
    /// </summary>
    public class PlayerES09 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES9);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES9);
        }
    }

    /// <summary>
    /// Follows the ES pattern, with FlagValue.ES10 for both the test and the mark.
    /// </summary>
    public class PlayerES10 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES10);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES10);
        }
    }

    /// <summary>
    /// ES11 decides availability and is the flag recorded on finish.
    /// </summary>
    public class PlayerES11 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES11);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES11);
        }
    }

    /// <summary>
    /// Uses FlagValue.ES12 in both overrides; changing only one of them would make the class test
    /// one flag and set another.
    /// </summary>
    public class PlayerES12 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES12);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES12);
        }
    }

    /// <summary>
    /// FlagValue.ES13 is both checked by isTutorial and written by finishTutorial.
    /// </summary>
    public class PlayerES13 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES13);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES13);
        }
    }

    /// <summary>
    /// Negated IsFlag check and SetFlag call, both on FlagValue.ES14.
    /// </summary>
    public class PlayerES14 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES14);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES14);
        }
    }

    /// <summary>
    /// ES15 flag pair: unset means available, and finishing sets the flag.
    /// </summary>
    public class PlayerES15 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES15);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES15);
        }
    }

    /// <summary>
    /// Same shape as the other ES classes, keyed to FlagValue.ES16.
    /// </summary>
    public class PlayerES16 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES16);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES16);
        }
    }

    /// <summary>
    /// FlagValue.ES17 gates this player and is written when it finishes.
    /// </summary>
    public class PlayerES17 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES17);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES17);
        }
    }

    /// <summary>
    /// Last of the ES classes, keyed to FlagValue.ES18 in both overrides.
    /// </summary>
    public class PlayerES18 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.ES18);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.ES18);
        }
    }

    /// <summary>
    /// Offered unconditionally: isTutorial is a constant true and finishTutorial stores nothing, so
    /// no flag on GlobalTutorial.Current affects it.
    /// </summary>
    public class PlayerTU00_QuestStart : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Constant-true isTutorial with no flag write on finish, plus a private questButton reference.
    /// </summary>
    public class PlayerTU00_Battle_HowToAttack : GlobalTutorial.Player
    {
        /// <summary>
        /// Each class that declares questButton has its own private field, which derived classes
        /// cannot reach.
        /// </summary>
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Same unconditional pair as PlayerTU00_Battle_HowToAttack, with its own questButton field.
    /// </summary>
    public class PlayerTU00_Battle_HowToAvoid : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Always offered; its finishTutorial writes no flag to GlobalTutorial.Current.
    /// </summary>
    public class PlayerTU00_Battle_HowToTargetChange : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Returns true from isTutorial regardless of state and sets no flag on finish.
    /// </summary>
    public class PlayerTU00_Battle_TargetChangeComplate : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// No questButton field here; availability is a constant true, as in the other TU00 classes.
    /// </summary>
    public class PlayerTU00_QuestAfterBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Constant-true availability and a flag-free finish, plus a questButton field.
    /// </summary>
    public class PlayerTU00_LevelUp : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Same pattern as PlayerTU00_LevelUp: a questButton field, isTutorial true, nothing written on
    /// finish.
    /// </summary>
    public class PlayerTU00_ItemResult : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Always available; finishTutorial writes no flag.
    /// </summary>
    public class PlayerTU01_LobbyTop : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Constant-true isTutorial; completion stores no flag, unlike the ES and EF classes.
    /// </summary>
    public class PlayerTU02_A : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Like PlayerTU02_A, but with a private questButton field.
    /// </summary>
    public class PlayerTU02_B : GlobalTutorial.Player
    {
        private GameObject questButton;

        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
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
        /// Shared by PlayerTU02_QuestResult, PlayerTU02_ItemResult and PlayerTU02_Social, none of
        /// which override it.
        /// </summary>
        protected override bool isTutorial() {
            return true;
        }
        /// <summary>
        /// Inherited by the three subclasses; only PlayerTU02_Social replaces it.
        /// </summary>
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Supplies only Setup; availability and finishing come from PlayerTU02_C.
    /// </summary>
    public class PlayerTU02_QuestResult : PlayerTU02_C
    {
        protected override void Setup() {
        }
    }

    /// <summary>
    /// Second PlayerTU02_C subclass, adding only its own Setup.
    /// </summary>
    public class PlayerTU02_ItemResult : PlayerTU02_C
    {
        protected override void Setup() {
        }
    }

    /// <summary>
    /// Inherits isTutorial from PlayerTU02_C but overrides finishTutorial as well as Setup.
    /// </summary>
    public class PlayerTU02_Social : PlayerTU02_C
    {
        protected override void Setup() {
        }
        /// <summary>
        /// Replaces the PlayerTU02_C version without calling base and writes no flag.
        /// </summary>
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Always available; finishTutorial writes no flag to GlobalTutorial.Current.
    /// </summary>
    public class PlayerTU02_Battle_HowToUseChip : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Same unconditional pair as PlayerTU02_Battle_HowToUseChip.
    /// </summary>
    public class PlayerTU02_Battle_HowToUseChipComplete : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// isTutorial returns true with no flag test, and nothing is recorded on finish.
    /// </summary>
    public class PlayerTU02_Battle_HowToFriendAssist : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Constant-true availability and a flag-free finish.
    /// </summary>
    public class PlayerTU02_Battle_FinishFriendAssist : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Offered regardless of stored flags; finishing stores none.
    /// </summary>
    public class PlayerTU02_Battle_BossBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Same constant-true, no-write pattern as the other TU02 battle classes.
    /// </summary>
    public class PlayerTU02_Battle_ShowCountdownBossBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Constant-true isTutorial; finishing writes nothing.
    /// </summary>
    public class PlayerTU02_Battle_FinishBossBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Derives directly from GlobalTutorial.Player rather than PlayerTU02_C, though its two
    /// overrides behave like that base's.
    /// </summary>
    public class PlayerTU02_QuestStart : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Also repeats the PlayerTU02_C behaviour directly: true from isTutorial, no flag on finish.
    /// </summary>
    public class PlayerTU02_QuestAfterChipBattle : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Unconditional availability, with no flag stored on finish.
    /// </summary>
    public class PlayerTU02_QuestPod : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }
    /// <summary>
    /// Same shape as PlayerTU01_LobbyTop: always true, no flag written.
    /// </summary>
    public class PlayerTU03_LobbyTop : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Another constant-true lobby-top player with a flag-free finish.
    /// </summary>
    public class PlayerTU04_LobbyTop : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// isTutorial ignores GlobalTutorial.Current and returns true; finish writes nothing.
    /// </summary>
    public class PlayerTU07_A : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Same pair of overrides as PlayerTU07_A.
    /// </summary>
    public class PlayerTU07_B : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// The WH classes follow the TU pattern rather than the flag-keyed one: isTutorial returns true
    /// and finishTutorial sets no flag.
    /// </summary>
    public class PlayerWH00 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Always offered; no flag written on finish.
    /// </summary>
    public class PlayerWH01 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Constant-true availability with no completion flag.
    /// </summary>
    public class PlayerWH02 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Same unconditional pair as the other WH classes.
    /// </summary>
    public class PlayerWH05 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// isTutorial is true with no test, and finishing records nothing.
    /// </summary>
    public class PlayerWH06 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Last WH class; its overrides match PlayerWH00's.
    /// </summary>
    public class PlayerWH07 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }
        protected override void finishTutorial() {
        }
    }

    /// <summary>
    /// Flag-keyed like the ES classes, on FlagValue.EF1: available while EF1 reads unset, and
    /// finishTutorial sets EF1.
    /// </summary>
    public class PlayerEF01 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.EF1);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.EF1);
        }
    }

    /// <summary>
    /// Test-and-set pair on FlagValue.EF2.
    /// </summary>
    public class PlayerEF02 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.EF2);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.EF2);
        }
    }

    /// <summary>
    /// FlagValue.EF3 gates availability and is written on finish.
    /// </summary>
    public class PlayerEF03 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.EF3);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.EF3);
        }
    }

    /// <summary>
    /// Keyed to FlagValue.EF4 in both overrides.
    /// </summary>
    public class PlayerEF04 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.EF4);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.EF4);
        }
    }

    /// <summary>
    /// Negated IsFlag check and SetFlag call, both on FlagValue.EF5.
    /// </summary>
    public class PlayerEF05 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.EF5);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.EF5);
        }
    }

    /// <summary>
    /// Last EF class; reads and writes FlagValue.EF6.
    /// </summary>
    public class PlayerEF06 : GlobalTutorial.Player
    {
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return !GlobalTutorial.Current.IsFlag(GlobalTutorial.FlagValue.EF6);
        }
        protected override void finishTutorial() {
            GlobalTutorial.Current.SetFlag(GlobalTutorial.FlagValue.EF6);
        }
    }
}
