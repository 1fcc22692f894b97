/*
 * Holds the animation clip names used for each weapon type, along with the player's animation
 * settings and pose state. Initialize runs one MakeList_ method per weapon type and then stores
 * the player object. Each MakeList_ method writes a clip name into slot 0 of that weapon's
 * one-element arrays. Most weapons get three attack steps and eight PA slots, Rod and Wand get
 * attacks only, and Talis gets a single attack. ChangeSetting stores the skeleton, gender and
 * weapon type as a Setting that cannot be changed afterwards. SetDifferential keeps one idle pose
 * per differential layer, and Prepare builds the default clip list once.
 */
using UnityEngine;

public class PlayerAnim
{
    private const int AnimationSwitchIndexInvalid = -1;  ///< 無効なアニメーションスイッチインデックス値

    /// <summary>
    /// Only writes element 0 of each array; the arrays themselves are created by the field
    /// initializers in the region below. The three attack steps share one stem and differ only by
    /// the trailing -0, -1 and -2. The eight PA slots run from Art01 to Art08 under the same
    /// prefix.
    /// </summary>
    private void MakeList_AssaultRifle()
    {
        ASSAULT_RIFLE_ATTACK1[0] = "as_he_awa_w41_s01C_att01-0";
        ASSAULT_RIFLE_ATTACK2[0] = "as_he_awa_w41_s01C_att01-1";
        ASSAULT_RIFLE_ATTACK3[0] = "as_he_awa_w41_s01C_att01-2";

        ASSAULT_RIFLE_PA1[0] = "as_he_awa_w41_s01C_Art01-0";
        ASSAULT_RIFLE_PA2[0] = "as_he_awa_w41_s01C_Art02-0";
        ASSAULT_RIFLE_PA3[0] = "as_he_awa_w41_s01C_Art03-0";
        ASSAULT_RIFLE_PA4[0] = "as_he_awa_w41_s01C_Art04-0";
        ASSAULT_RIFLE_PA5[0] = "as_he_awa_w41_s01C_Art05-0";
        ASSAULT_RIFLE_PA6[0] = "as_he_awa_w41_s01C_Art06-0";
        ASSAULT_RIFLE_PA7[0] = "as_he_awa_w41_s01C_Art07-0";
        ASSAULT_RIFLE_PA8[0] = "as_he_awa_w41_s01C_Art08-0";
    }
    /// <summary>
    /// Same layout as the assault rifle list: three attack steps followed by eight PA slots, all
    /// under one weapon prefix.
    /// </summary>
    private void MakeList_BulletBow()
    {
        BULLETBOW_ATTACK1[0] = "as_he_awa_w84_s92A_att01-0";
        BULLETBOW_ATTACK2[0] = "as_he_awa_w84_s92A_att01-1";
        BULLETBOW_ATTACK3[0] = "as_he_awa_w84_s92A_att01-2";

        BULLETBOW_PA1[0] = "as_he_awa_w84_s92A_Art01-0";
        BULLETBOW_PA2[0] = "as_he_awa_w84_s92A_Art02-0";
        BULLETBOW_PA3[0] = "as_he_awa_w84_s92A_Art03-0";
        BULLETBOW_PA4[0] = "as_he_awa_w84_s92A_Art04-0";
        BULLETBOW_PA5[0] = "as_he_awa_w84_s92A_Art05-0";
        BULLETBOW_PA6[0] = "as_he_awa_w84_s92A_Art06-0";
        BULLETBOW_PA7[0] = "as_he_awa_w84_s92A_Art07-0";
        BULLETBOW_PA8[0] = "as_he_awa_w84_s92A_Art08-0";
    }
    /// <summary>
    /// Fills the double saver arrays in the same order as the other weapons, attacks first and then
    /// PA1 to PA8, each in slot 0.
    /// </summary>
    private void MakeList_DoubleSaver()
    {
        DOUBLE_SAVER_ATTACK1[0] = "as_he_awa_w67_s93A_att01-0";
        DOUBLE_SAVER_ATTACK2[0] = "as_he_awa_w67_s93A_att01-1";
        DOUBLE_SAVER_ATTACK3[0] = "as_he_awa_w67_s93A_att01-2";

        DOUBLE_SAVER_PA1[0] = "as_he_awa_w67_s93A_Art01-0";
        DOUBLE_SAVER_PA2[0] = "as_he_awa_w67_s93A_Art02-0";
        DOUBLE_SAVER_PA3[0] = "as_he_awa_w67_s93A_Art03-0";
        DOUBLE_SAVER_PA4[0] = "as_he_awa_w67_s93A_Art04-0";
        DOUBLE_SAVER_PA5[0] = "as_he_awa_w67_s93A_Art05-0";
        DOUBLE_SAVER_PA6[0] = "as_he_awa_w67_s93A_Art06-0";
        DOUBLE_SAVER_PA7[0] = "as_he_awa_w67_s93A_Art07-0";
        DOUBLE_SAVER_PA8[0] = "as_he_awa_w67_s93A_Art08-0";
    }
    /// <summary>
    /// Writes the dual blade attack and PA names. A clip is reachable only through slot 0 of the
    /// matching array.
    /// </summary>
    private void MakeList_DualBlade()
    {
        DUAL_BLADE_ATTACK1[0] = "as_he_awa_w74_s92A_att01-0";
        DUAL_BLADE_ATTACK2[0] = "as_he_awa_w74_s92A_att01-1";
        DUAL_BLADE_ATTACK3[0] = "as_he_awa_w74_s92A_att01-2";

        DUAL_BLADE_PA1[0] = "as_he_awa_w74_s92A_Art01-0";
        DUAL_BLADE_PA2[0] = "as_he_awa_w74_s92A_Art02-0";
        DUAL_BLADE_PA3[0] = "as_he_awa_w74_s92A_Art03-0";
        DUAL_BLADE_PA4[0] = "as_he_awa_w74_s92A_Art04-0";
        DUAL_BLADE_PA5[0] = "as_he_awa_w74_s92A_Art05-0";
        DUAL_BLADE_PA6[0] = "as_he_awa_w74_s92A_Art06-0";
        DUAL_BLADE_PA7[0] = "as_he_awa_w74_s92A_Art07-0";
        DUAL_BLADE_PA8[0] = "as_he_awa_w74_s92A_Art08-0";
    }
    /// <summary>
    /// The gun attack arrays and the blade attack arrays receive the same three clip names, so both
    /// attack sets yield the same clips. The weapon has a single set of eight PA entries.
    /// </summary>
    private void MakeList_GunSlash()
    {
        GUNSLASH_GUN_ATTACK1[0] = "as_he_awa_w65_s93A_att01-0";
        GUNSLASH_GUN_ATTACK2[0] = "as_he_awa_w65_s93A_att01-1";
        GUNSLASH_GUN_ATTACK3[0] = "as_he_awa_w65_s93A_att01-2";

        GUNSLASH_BLADE_ATTACK1[0] = "as_he_awa_w65_s93A_att01-0";
        GUNSLASH_BLADE_ATTACK2[0] = "as_he_awa_w65_s93A_att01-1";
        GUNSLASH_BLADE_ATTACK3[0] = "as_he_awa_w65_s93A_att01-2";

        GUNSLASH_PA1[0] = "as_he_awa_w65_s93A_Art01-0";
        GUNSLASH_PA2[0] = "as_he_awa_w65_s93A_Art02-0";
        GUNSLASH_PA3[0] = "as_he_awa_w65_s93A_Art03-0";
        GUNSLASH_PA4[0] = "as_he_awa_w65_s93A_Art04-0";
        GUNSLASH_PA5[0] = "as_he_awa_w65_s93A_Art05-0";
        GUNSLASH_PA6[0] = "as_he_awa_w65_s93A_Art06-0";
        GUNSLASH_PA7[0] = "as_he_awa_w65_s93A_Art07-0";
        GUNSLASH_PA8[0] = "as_he_awa_w65_s93A_Art08-0";
    }
    /// <summary>
    /// PA2 is still given a clip name, so reading JET_BOOTS_PA2 after Initialize returns a string
    /// rather than null.
    /// </summary>
    private void MakeList_JetBoots()
    {
        JET_BOOTS_ATTACK1[0] = "as_he_awa_w78_s92A_att01-0";
        JET_BOOTS_ATTACK2[0] = "as_he_awa_w78_s92A_att01-1";
        JET_BOOTS_ATTACK3[0] = "as_he_awa_w78_s92A_att01-2";

        JET_BOOTS_PA1[0] = "as_he_awa_w78_s92A_Art01-0";
        JET_BOOTS_PA2[0] = "as_he_awa_w78_s92A_Art02-0";         // 使われていないので、空き
        JET_BOOTS_PA3[0] = "as_he_awa_w78_s92A_Art03-0";
        JET_BOOTS_PA4[0] = "as_he_awa_w78_s92A_Art04-0";
        JET_BOOTS_PA5[0] = "as_he_awa_w78_s92A_Art05-0";
        JET_BOOTS_PA6[0] = "as_he_awa_w78_s92A_Art06-0";
        JET_BOOTS_PA7[0] = "as_he_awa_w78_s92A_Art07-0";
        JET_BOOTS_PA8[0] = "as_he_awa_w78_s92A_Art08-0";
    }
    /// <summary>
    /// Katana list: three attack steps and eight PA slots, following the same suffix pattern as the
    /// other weapons.
    /// </summary>
    private void MakeList_Katana()
    {
        KATANA_ATTACK1[0] = "as_he_awa_w21_s93A_att01-0";
        KATANA_ATTACK2[0] = "as_he_awa_w21_s93A_att01-1";
        KATANA_ATTACK3[0] = "as_he_awa_w21_s93A_att01-2";

        KATANA_PA1[0] = "as_he_awa_w21_s93A_Art01-0";
        KATANA_PA2[0] = "as_he_awa_w21_s93A_Art02-0";
        KATANA_PA3[0] = "as_he_awa_w21_s93A_Art03-0";
        KATANA_PA4[0] = "as_he_awa_w21_s93A_Art04-0";
        KATANA_PA5[0] = "as_he_awa_w21_s93A_Art05-0";
        KATANA_PA6[0] = "as_he_awa_w21_s93A_Art06-0";
        KATANA_PA7[0] = "as_he_awa_w21_s93A_Art07-0";
        KATANA_PA8[0] = "as_he_awa_w21_s93A_Art08-0";
    }
    /// <summary>
    /// Knuckle list: same attack-then-PA layout, all written to slot 0.
    /// </summary>
    private void MakeList_Knuckle()
    {
        KNUCKLE_ATTACK1[0] = "as_he_awa_w25_s92A_att01-0";
        KNUCKLE_ATTACK2[0] = "as_he_awa_w25_s92A_att01-1";
        KNUCKLE_ATTACK3[0] = "as_he_awa_w25_s92A_att01-2";

        KNUCKLE_PA1[0] = "as_he_awa_w25_s92A_Art01-0";
        KNUCKLE_PA2[0] = "as_he_awa_w25_s92A_Art02-0";
        KNUCKLE_PA3[0] = "as_he_awa_w25_s92A_Art03-0";
        KNUCKLE_PA4[0] = "as_he_awa_w25_s92A_Art04-0";
        KNUCKLE_PA5[0] = "as_he_awa_w25_s92A_Art05-0";
        KNUCKLE_PA6[0] = "as_he_awa_w25_s92A_Art06-0";
        KNUCKLE_PA7[0] = "as_he_awa_w25_s92A_Art07-0";
        KNUCKLE_PA8[0] = "as_he_awa_w25_s92A_Art08-0";
    }
    /// <summary>
    /// Fills the LUNCHER_ arrays using the same suffix pattern as the other weapons.
    /// </summary>
    private void MakeList_Luncher()
    {
        LUNCHER_ATTACK1[0] = "as_he_awa_w92_s1A_att01-0";
        LUNCHER_ATTACK2[0] = "as_he_awa_w92_s1A_att01-1";
        LUNCHER_ATTACK3[0] = "as_he_awa_w92_s1A_att01-2";

        LUNCHER_PA1[0] = "as_he_awa_w92_s1A_Art01-0";
        LUNCHER_PA2[0] = "as_he_awa_w92_s1A_Art02-0";
        LUNCHER_PA3[0] = "as_he_awa_w92_s1A_Art03-0";
        LUNCHER_PA4[0] = "as_he_awa_w92_s1A_Art04-0";
        LUNCHER_PA5[0] = "as_he_awa_w92_s1A_Art05-0";
        LUNCHER_PA6[0] = "as_he_awa_w92_s1A_Art06-0";
        LUNCHER_PA7[0] = "as_he_awa_w92_s1A_Art07-0";
        LUNCHER_PA8[0] = "as_he_awa_w92_s1A_Art08-0";
    }
    /// <summary>
    /// Partizan list: three attack steps and eight PA slots.
    /// </summary>
    private void MakeList_Partizan()
    {
        PARTIZAN_ATTACK1[0] = "as_he_awa_w27_s92A_att01-0";
        PARTIZAN_ATTACK2[0] = "as_he_awa_w27_s92A_att01-1";
        PARTIZAN_ATTACK3[0] = "as_he_awa_w27_s92A_att01-2";

        PARTIZAN_PA1[0] = "as_he_awa_w27_s92A_Art01-0";
        PARTIZAN_PA2[0] = "as_he_awa_w27_s92A_Art02-0";
        PARTIZAN_PA3[0] = "as_he_awa_w27_s92A_Art03-0";
        PARTIZAN_PA4[0] = "as_he_awa_w27_s92A_Art04-0";
        PARTIZAN_PA5[0] = "as_he_awa_w27_s92A_Art05-0";
        PARTIZAN_PA6[0] = "as_he_awa_w27_s92A_Art06-0";
        PARTIZAN_PA7[0] = "as_he_awa_w27_s92A_Art07-0";
        PARTIZAN_PA8[0] = "as_he_awa_w27_s92A_Art08-0";
    }
    /// <summary>
    /// Only three attack arrays are filled for this weapon. The class declares no ROD_PA fields, so
    /// no PA slot exists to leave unset.
    /// </summary>
    private void MakeList_Rod()
    {
        ROD_ATTACK1[0] = "as_he_awa_w82_s1A_att01-0";
        ROD_ATTACK2[0] = "as_he_awa_w82_s1A_att01-1";
        ROD_ATTACK3[0] = "as_he_awa_w82_s1A_att01-2";
        // PA無し
    }
    /// <summary>
    /// Sword list: three attack steps and eight PA slots, all written to slot 0.
    /// </summary>
    private void MakeList_Sword()
    {
        SWORD_ATTACK1[0] = "as_he_awa_w22_s92A_att01-0";
        SWORD_ATTACK2[0] = "as_he_awa_w22_s92A_att01-1";
        SWORD_ATTACK3[0] = "as_he_awa_w22_s92A_att01-2";

        SWORD_PA1[0] = "as_he_awa_w22_s92A_Art01-0";
        SWORD_PA2[0] = "as_he_awa_w22_s92A_Art02-0";
        SWORD_PA3[0] = "as_he_awa_w22_s92A_Art03-0";
        SWORD_PA4[0] = "as_he_awa_w22_s92A_Art04-0";
        SWORD_PA5[0] = "as_he_awa_w22_s92A_Art05-0";
        SWORD_PA6[0] = "as_he_awa_w22_s92A_Art06-0";
        SWORD_PA7[0] = "as_he_awa_w22_s92A_Art07-0";
        SWORD_PA8[0] = "as_he_awa_w22_s92A_Art08-0";
    }

    /// <summary>
    /// Only TALIS_ATTACK1 is filled. TALIS_ATTACK2 and TALIS_ATTACK3 keep their null element after
    /// Initialize, so reading them yields null.
    /// </summary>
    private void MakeList_Talis()
    {
        TALIS_ATTACK1[0] = "as_he_awa_w86_s92A_att01-0";
    }
    /// <summary>
    /// As with the jet boots, PA2 still receives a clip name despite the note beside it, so it is
    /// never null after Initialize.
    /// </summary>
    private void MakeList_TwinDagger()
    {
        TWIN_DAGGER_ATTACK1[0] = "as_he_awa_w94_s92A_att01-0";
        TWIN_DAGGER_ATTACK2[0] = "as_he_awa_w94_s92A_att01-1";
        TWIN_DAGGER_ATTACK3[0] = "as_he_awa_w94_s92A_att01-2";

        TWIN_DAGGER_PA1[0] = "as_he_awa_w94_s92A_Art01-0";
        TWIN_DAGGER_PA2[0] = "as_he_awa_w94_s92A_Art02-0"; // 使われていないので、空き
        TWIN_DAGGER_PA3[0] = "as_he_awa_w94_s92A_Art03-0";
        TWIN_DAGGER_PA4[0] = "as_he_awa_w94_s92A_Art04-0";
        TWIN_DAGGER_PA5[0] = "as_he_awa_w94_s92A_Art05-0";
        TWIN_DAGGER_PA6[0] = "as_he_awa_w94_s92A_Art06-0";
        TWIN_DAGGER_PA7[0] = "as_he_awa_w94_s92A_Art07-0";
        TWIN_DAGGER_PA8[0] = "as_he_awa_w94_s92A_Art08-0";
    }
    /// <summary>
    /// Twin submachine gun list: three attack steps and eight PA slots.
    /// </summary>
    private void MakeList_TwinSubMachingun()
    {
        TWIN_SUBMACHINGUN_ATTACK1[0] = "as_he_awa_w80_s92A_att01-0";
        TWIN_SUBMACHINGUN_ATTACK2[0] = "as_he_awa_w80_s92A_att01-1";
        TWIN_SUBMACHINGUN_ATTACK3[0] = "as_he_awa_w80_s92A_att01-2";

        TWIN_SUBMACHINGUN_PA1[0] = "as_he_awa_w80_s92A_Art01-0";
        TWIN_SUBMACHINGUN_PA2[0] = "as_he_awa_w80_s92A_Art02-0";
        TWIN_SUBMACHINGUN_PA3[0] = "as_he_awa_w80_s92A_Art03-0";
        TWIN_SUBMACHINGUN_PA4[0] = "as_he_awa_w80_s92A_Art04-0";
        TWIN_SUBMACHINGUN_PA5[0] = "as_he_awa_w80_s92A_Art05-0";
        TWIN_SUBMACHINGUN_PA6[0] = "as_he_awa_w80_s92A_Art06-0";
        TWIN_SUBMACHINGUN_PA7[0] = "as_he_awa_w80_s92A_Art07-0";
        TWIN_SUBMACHINGUN_PA8[0] = "as_he_awa_w80_s92A_Art08-0";
    }
    /// <summary>
    /// Like the rod, the wand has only attack arrays, and all three of them are filled here.
    /// </summary>
    private void MakeList_Wand()
    {
        WAND_ATTACK1[0] = "as_he_awa_w51_s1A_att01-0";
        WAND_ATTACK2[0] = "as_he_awa_w51_s1A_att01-1";
        WAND_ATTACK3[0] = "as_he_awa_w51_s1A_att01-2";
        // PA無し
    }
    /// <summary>
    /// Wired lance list: three attack steps and eight PA slots, following the same pattern.
    /// </summary>
    private void MakeList_WiredLance()
    {
        WIREDLANCE_ATTACK1[0] = "as_he_awa_w79_s92A_att01-0";
        WIREDLANCE_ATTACK2[0] = "as_he_awa_w79_s92A_att01-1";
        WIREDLANCE_ATTACK3[0] = "as_he_awa_w79_s92A_att01-2";

        WIREDLANCE_PA1[0] = "as_he_awa_w79_s92A_Art01-0";
        WIREDLANCE_PA2[0] = "as_he_awa_w79_s92A_Art02-0";
        WIREDLANCE_PA3[0] = "as_he_awa_w79_s92A_Art03-0";
        WIREDLANCE_PA4[0] = "as_he_awa_w79_s92A_Art04-0";
        WIREDLANCE_PA5[0] = "as_he_awa_w79_s92A_Art05-0";
        WIREDLANCE_PA6[0] = "as_he_awa_w79_s92A_Art06-0";
        WIREDLANCE_PA7[0] = "as_he_awa_w79_s92A_Art07-0";
        WIREDLANCE_PA8[0] = "as_he_awa_w79_s92A_Art08-0";
    }




    /// <summary>
    /// Only Invalid has an explicit negative value. Every member after Idle takes the next integer,
    /// so Max equals the number of members from Idle through Hold. Inserting a member shifts the
    /// value of every member after it, which matters wherever these values are stored or compared
    /// as numbers.
    /// </summary>
    public enum Anim
    {
        Invalid = -1,
        Idle = 0,
        Move,           // 移動中
        MoveEnd,        // 移動終了時のモーションする
        Avoid_L,        // 左,右回避
        Avoid_R,        // 左,右回避
        Avoid_B,        // 後ろ回避
        Avoid_F,        // 前回避
        Attack_1,       // 通常攻撃
        Attack_2,       // 通常攻撃
        Attack_3,       // 通常攻撃
        Damage_Front,   // 被弾モーション
        Blow_Lp,
        Blow_Ed,
        Down_St,    // ダウンに入るモーション
        Down_Lp,    // ダウンループモーション
        Down_Ed,    // ダウンから起き上がるモーション
        Shot, 	    // 射撃
        Shot_Ed, 	// 射撃からの移行
        Guard, 	    // ガード
        Guard_Just,	// ジャスト部ガード
        Guard_Imp,	// ガード崩しを受けた時
        Guard_Ed,	// ガードの終了
        Technique_Tgt,  // 対象者用テクニックモーション１
        Technique_Fld,  // 対象者用テクニックモーション２
        Technique_Lp,   // 対象者用テクニックモーション３
        PhotonArts1,    // フォトンアーツ1モーション
        PhotonArts2,    // フォトンアーツ2モーション
        PhotonArts3,    // フォトンアーツ3モーション
        PhotonArts4,    // フォトンアーツ4モーション
        PhotonArts5,    // フォトンアーツ5モーション
        PhotonArts6,    // フォトンアーツ6モーション
        PhotonArts7,    // フォトンアーツ7モーション
        PhotonArts8,    // フォトンアーツ8モーション
        Jump_Fall,   // ジャンプモーション降下
        Jump_Landing,    // ジャンプモーション着地
        Shock,	// キャラクターの怯みモーション
        QTEEscape, // QTEを抜けるときのアニメーション
        Item_Tgt,   // 対象者用アイテムモーション１
        Item_Fld,   // 対象者用アイテムモーション２
        Item_Lp,    // 対象者用アイテムモーション３
        GearChange, // 換装
        Hold,           // 何かあって、全体的に止めたい時に使う
        Max,
    }

    /// <summary>
    /// Branch indexes for the PA variants of particular weapons. Each enum numbers its own variants
    /// from 0, so values taken from different enums overlap and only make sense together with their
    /// weapon.
    /// </summary>
    public enum eSwitchPAAnim_TwinDagger
    {
        ePA1_1  = 0,
    };
    
    public enum eSwitchPAAnim_JetBoots
    {
        ePA2_1          = 0,
        ePA2_2          = 1,
        ePA2_EndSuccess = 2,
    };

    public enum eSwitchPAAnim_WiredLance
    {
        ePA5_1  = 0,
    };

    /// <summary>
    /// Holds the value given to SetChargePhotonArtsType and is Idle until that is called.
    /// </summary>
    private PlayerAnim.Anim chargePhotonArtsType = Anim.Idle;

    /// <summary>
    /// Stores the value with no range check, so Invalid or Max is kept just as it was passed.
    /// </summary>
    public void SetChargePhotonArtsType(PlayerAnim.Anim animType)
    {
        chargePhotonArtsType = animType;
    }

    /// <summary>
    /// Stays null until ChangeSetting runs, so any read of its properties before then fails.
    /// </summary>
    private Setting setting = null;
    /// <summary>
    /// A snapshot of skeleton, gender and weapon type. Only the constructor writes the backing
    /// fields, so changing one of the three means building a new Setting through ChangeSetting.
    /// </summary>
    private class Setting
    {
        private ResourceDatabase.PlayerMotionSkeleton mSkeleton;
        private Definition.Gender mGender;
        private Definition.WeaponType mWeaponType;

        public Setting(
            ResourceDatabase.PlayerMotionSkeleton _skeleton,
            Definition.Gender _gender,
            Definition.WeaponType _weaponType)
        {
            this.mSkeleton = _skeleton;
            this.mGender = _gender;
            this.mWeaponType = _weaponType;
        }

        public ResourceDatabase.PlayerMotionSkeleton Skeleton
        {
            // The setter has an empty body, so assigning through the property is accepted but
            // discarded; the value stays the one from the constructor. The same holds for Gender
            // and WeaponType.
            protected set { }
            get { return this.mSkeleton; }
        }
        public Definition.Gender Gender
        {
            protected set { }
            get { return this.mGender; }
        }
        public Definition.WeaponType WeaponType
        {
            protected set { }
            get { return this.mWeaponType; }
        }
    }

    /// <summary>
    /// Write-only property: assigning a GameObject looks up its Entity component and keeps it as
    /// the EntityPlayer reference. Reading the property back is not possible.
    /// </summary>
    private GameObject Entity
    {
        set
        {
            // The explicit cast throws InvalidCastException if the Entity component found is of
            // another subtype. If no Entity component exists, GetComponent yields null, the cast
            // passes null through, and the assert below reports it.
            this.entityPlayer = (EntityPlayer)value.GetComponent<Entity>();

            // Debug.Assert only reports a failed condition and does not stop execution, so
            // entityPlayer can still end up null after this line.
            Debug.Assert(this.entityPlayer != null);
        }
    }

    private EntityPlayer entityPlayer;
    private UnityEngine.Animation thisAnimation;
    private UnityEngine.Animation diffAnimation;

    private DifferentialAnimHandler diffAnimHandler;

    /// <summary>
    /// Which parts of the clips' root motion move the player.
    /// </summary>
    public UsedRootMotionFlags rootMotionFlags = UsedRootMotionFlags.FromAnimation;

    /// <summary>
    /// Idle pose ID per differential layer (0: body, 1 and 2: weapon).
    /// </summary>
    private int[] differentialPose = new int[3];

    /// <summary>
    /// Stores the pose for the given layer. A layer outside 0 to 2 throws IndexOutOfRangeException,
    /// because the array has three entries. Only layer 0 is forwarded to the handler:
    /// SetDifferential(0, 4) sets the handler pattern to 4, while SetDifferential(1, 4) only writes
    /// index 1.
    /// </summary>
    public void SetDifferential(int layer, int poseId)
    {
        this.differentialPose[layer] = poseId;
        // The null check lets poses be stored before a handler exists. In that case the layer 0
        // value is kept in the array but is not copied to the handler later by this method.
        if (layer == 0 && this.diffAnimHandler != null)
        {
            this.diffAnimHandler.pattern = poseId;
        }
    }

    private UnityEngine.AnimationState currentAnimState;

    private PlayerAnim.Anim currentAnim = PlayerAnim.Anim.Idle;  //現在のアニメ
    private PlayerAnim.Anim requestAnim = PlayerAnim.Anim.Idle;  //リクエストされたアニメ

    /// <summary>
    /// Null until Prepare runs. Prepare uses null to tell whether the list has already been built.
    /// </summary>
    private string[] animArray = null;
    private int animArrayIndex = 0;
    private int animArrayCount = 0;
    private int animArrayNum = 0;

    /// <summary>
    /// Set by Initialize after all clip name lists are filled.
    /// </summary>
    private GameObject playerObject = null;
    private bool isEmptyHand = false;
    private bool isBattle = false;
    private bool isDraw = false;
    private bool isRequestAnim = false;
    private bool isAnimThrough = false;

    /// <summary>
    /// These flag properties are write-only. Outside code can set the flags, but only this class
    /// can read them back.
    /// </summary>
    public bool IsEmptyHand
    {
        set
        {
            this.isEmptyHand = value;
        }
    }

    public bool IsBattle
    {
        set
        {
            this.isBattle = value;
        }
    }

    public bool IsDraw
    {
        set
        {
            this.isDraw = value;
        }
    }

    public bool IsRequestAnim
    {
        set
        {
            this.isRequestAnim = value;
        }
    }

    public bool IsAnimThrough
    {
        set
        {
            this.isAnimThrough = value;
        }
    }

    public void Pause()
    {
    }

    public void Play()
    {
    }

    public void Posing()
    {
    }

    /// <summary>
    /// Each call replaces the whole Setting with a new object. There is no partial update, so all
    /// three values must be passed every time.
    /// </summary>
    public void ChangeSetting(
        ResourceDatabase.PlayerMotionSkeleton _skeleton,
        Definition.Gender _gender,
        Definition.WeaponType _weaponType)
    {
        this.setting = new PlayerAnim.Setting(_skeleton, _gender, _weaponType);
    }

    /// <summary>
    /// 各武器タイプのデータリスト作成。（バトルチャレンジで使用する）
    /// </summary>
    public void Initialize(GameObject _playerObject)
    {
        // Each MakeList_ method writes to its own arrays, so the order of these calls does not
        // change the result. Calling Initialize again rewrites the same names. Until it has run,
        // every name array holds only null.
        MakeList_AssaultRifle();
        MakeList_BulletBow();
        MakeList_DoubleSaver();
        MakeList_DualBlade();
        MakeList_GunSlash();
        MakeList_JetBoots();
        MakeList_Katana();
        MakeList_Knuckle();
        MakeList_Luncher();
        MakeList_Partizan();
        MakeList_Rod();
        MakeList_Sword();
        MakeList_Talis();
        MakeList_TwinDagger();
        MakeList_TwinSubMachingun();
        MakeList_Wand();
        MakeList_WiredLance();
        // The player object is stored only after every list is filled.
        this.playerObject = _playerObject;
    }

    void Start()
    {
    }

    public void Update()
    {
    }

    public void Prepare()
    {
        // Makes Prepare run its body only once. Later calls keep the existing array unchanged,
        // including any entries written into it since.
        if (this.animArray != null)
        {
            return;
        }
        // Six entries, each starting with the placeholder "empty", so no slot is ever null. After
        // this line and the next, the array reads "stay_long" followed by five "empty".
        this.animArray = new string[6] { "empty", "empty", "empty", "empty", "empty", "empty" };

        this.animArray[0] = "stay_long";
    }

    public void StartIdle()
    {
    }

    public void StartIdle_es()
    {
    }

    public void StartMove()
    {
    }

    public void ReqAnim(PlayerAnim.Anim reqAnim)
    {
    }

    /// <summary>
    /// アニメーションスイッチの設定
    /// (PA用区別フラグ)
    /// </summary>
    /// <param name="animationSwitchIndex">アニメーションスイッチ（PA用区別フラグ）インデックス</param>
    public void SetAnimationSwitch(int animationSwitchIndex)
    {
    }

    /// <summary>
    /// アニメーションスピード調整
    /// </summary>
    /// <param name="speedRatio">設定比率</param>
    public void SetAnimSpeedRatio(float speedRatio)
    {
    }

    /// <summary>
    /// 差分モーションを計算してもらう
    /// </summary>
    public void CalcDiffernce(out Vector3 diffPos, out Vector3 diffEuler)
    {
        // Out parameters must be assigned before return. Both outputs are always Vector3.zero
        // here, so a caller that adds them to a position or rotation leaves it unchanged.
        diffPos = Vector3.zero;
        diffEuler = Vector3.zero;
    }

    /// <summary>
    /// アニメーション配列リストをスタートさせる
    /// </summary>
    /// <param name="anim">アニメーションテーブルに登録しているアニメーションのタイプ		</param>
    void StartAnimArray_PhotonArts(Anim anim)
    {
    }

    /// <summary>
    /// アニメーション配列リストを先行生成したAnimStateと共にスタートさせる
    /// </summary>
    /// <param name="anim">             アニメーションテーブルに登録しているアニメーションのタイプ		</param>
    /// <param name="animationSwitchIndex">アニメーション分岐インデックス</param>
    void StartAnimArray_PhotonArts(Anim anim, int animationSwitchIndex)
    {
        // * 処理は実際にStartAnimArrayを呼び出している必要はありません。
        //   あくまでも分岐インデックスの一時保存ロジックのみ行う処理となります
        SetAnimationSwitch(animationSwitchIndex);
        // The switch index is stored first and the one-argument overload is called after it. Any
        // code in that start that reads the switch therefore sees the new index rather than the
        // one left from the previous call.
        StartAnimArray_PhotonArts(anim);
    }

    // 配列中からランダムでアニメーションさせる
    void StartAnimArray(string[] _animArray, UnityEngine.WrapMode _wrap, int _animArrayIndex, int _animArrayNum)
    {
    }

    void StartAnimArray(string[] animArray, UnityEngine.WrapMode wrap)
    {
    }

    void UpdateAnim(string animName, UnityEngine.WrapMode wrap)
    {
    }

    void UpdateAnimNoInterpolate(string animName, UnityEngine.WrapMode wrap)
    {
    }

    void DeafaultMain()
    {
    }

    void IdleMain()
    {
    }

    void AvoidMain()
    {
    }


    void AttackMain()
    {
    }

    void MoveMain()
    {
    }

    void GearChangeMain()
    {
    }

    void DamageMain()
    {
    }

    void ShockMain()
    {
    }

    void HoldMain()
    {
    }

    void BlowBackMain()
    {
    }

    void DownMain()
    {
    }

    void GuardMain()
    {
    }

    void TechiniqueMain()
    {
    }

    void PhotonArtsMain()
    {
    }

    void QTEEscapeMain()
    {
    }

    void JumpMain()
    {
    }

    #region バトルチャレンジ用

    /// <summary>
    /// Every array below has exactly one element, created here. Its slot 0 holds null until the
    /// matching MakeList_ method writes a clip name into it, so reads must happen after Initialize.
    /// </summary>
    string[] DUAL_BLADE_ATTACK1 = new string[1];
    string[] DUAL_BLADE_ATTACK2 = new string[1];
    string[] DUAL_BLADE_ATTACK3 = new string[1];

    string[] DUAL_BLADE_PA1 = new string[1];
    string[] DUAL_BLADE_PA2 = new string[1];
    string[] DUAL_BLADE_PA3 = new string[1];
    string[] DUAL_BLADE_PA4 = new string[1];
    string[] DUAL_BLADE_PA5 = new string[1];
    string[] DUAL_BLADE_PA6 = new string[1];
    string[] DUAL_BLADE_PA7 = new string[1];
    string[] DUAL_BLADE_PA8 = new string[1];

    /// <summary>
    /// Only TALIS_ATTACK1 is written by MakeList_Talis. The other two Talis arrays keep their null
    /// element.
    /// </summary>
    string[] TALIS_ATTACK1 = new string[1];
    string[] TALIS_ATTACK2 = new string[1];
    string[] TALIS_ATTACK3 = new string[1];

    string[] LUNCHER_ATTACK1 = new string[1];
    string[] LUNCHER_ATTACK2 = new string[1];
    string[] LUNCHER_ATTACK3 = new string[1];

    string[] LUNCHER_PA1 = new string[1];
    string[] LUNCHER_PA2 = new string[1];
    string[] LUNCHER_PA3 = new string[1];
    string[] LUNCHER_PA4 = new string[1];
    string[] LUNCHER_PA5 = new string[1];
    string[] LUNCHER_PA6 = new string[1];
    string[] LUNCHER_PA7 = new string[1];
    string[] LUNCHER_PA8 = new string[1];

    /// <summary>
    /// Rod and wand have attack arrays only. There are no PA fields for either of them.
    /// </summary>
    string[] ROD_ATTACK1 = new string[1];
    string[] ROD_ATTACK2 = new string[1];
    string[] ROD_ATTACK3 = new string[1];

    string[] WAND_ATTACK1 = new string[1];
    string[] WAND_ATTACK2 = new string[1];
    string[] WAND_ATTACK3 = new string[1];

    string[] KATANA_ATTACK1 = new string[1];
    string[] KATANA_ATTACK2 = new string[1];
    string[] KATANA_ATTACK3 = new string[1];

    string[] KATANA_PA1 = new string[1];
    string[] KATANA_PA2 = new string[1];
    string[] KATANA_PA3 = new string[1];
    string[] KATANA_PA4 = new string[1];
    string[] KATANA_PA5 = new string[1];
    string[] KATANA_PA6 = new string[1];
    string[] KATANA_PA7 = new string[1];
    string[] KATANA_PA8 = new string[1];

    /// <summary>
    /// Gunslash has separate gun and blade attack arrays but a single shared PA set.
    /// </summary>
    string[] GUNSLASH_GUN_ATTACK1 = new string[1];
    string[] GUNSLASH_GUN_ATTACK2 = new string[1];
    string[] GUNSLASH_GUN_ATTACK3 = new string[1];

    string[] GUNSLASH_BLADE_ATTACK1 = new string[1];
    string[] GUNSLASH_BLADE_ATTACK2 = new string[1];
    string[] GUNSLASH_BLADE_ATTACK3 = new string[1];

    string[] GUNSLASH_PA1 = new string[1];
    string[] GUNSLASH_PA2 = new string[1];
    string[] GUNSLASH_PA3 = new string[1];
    string[] GUNSLASH_PA4 = new string[1];
    string[] GUNSLASH_PA5 = new string[1];
    string[] GUNSLASH_PA6 = new string[1];
    string[] GUNSLASH_PA7 = new string[1];
    string[] GUNSLASH_PA8 = new string[1];

    string[] BULLETBOW_ATTACK1 = new string[1];
    string[] BULLETBOW_ATTACK2 = new string[1];
    string[] BULLETBOW_ATTACK3 = new string[1];

    string[] BULLETBOW_PA1 = new string[1];
    string[] BULLETBOW_PA2 = new string[1];
    string[] BULLETBOW_PA3 = new string[1];
    string[] BULLETBOW_PA4 = new string[1];
    string[] BULLETBOW_PA5 = new string[1];
    string[] BULLETBOW_PA6 = new string[1];
    string[] BULLETBOW_PA7 = new string[1];
    string[] BULLETBOW_PA8 = new string[1];

    string[] TWIN_SUBMACHINGUN_ATTACK1 = new string[1];
    string[] TWIN_SUBMACHINGUN_ATTACK2 = new string[1];
    string[] TWIN_SUBMACHINGUN_ATTACK3 = new string[1];

    string[] TWIN_SUBMACHINGUN_PA1 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA2 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA3 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA4 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA5 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA6 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA7 = new string[1];
    string[] TWIN_SUBMACHINGUN_PA8 = new string[1];

    string[] PARTIZAN_ATTACK1 = new string[1];
    string[] PARTIZAN_ATTACK2 = new string[1];
    string[] PARTIZAN_ATTACK3 = new string[1];

    string[] PARTIZAN_PA1 = new string[1];
    string[] PARTIZAN_PA2 = new string[1];
    string[] PARTIZAN_PA3 = new string[1];
    string[] PARTIZAN_PA4 = new string[1];
    string[] PARTIZAN_PA5 = new string[1];
    string[] PARTIZAN_PA6 = new string[1];
    string[] PARTIZAN_PA7 = new string[1];
    string[] PARTIZAN_PA8 = new string[1];

    string[] ASSAULT_RIFLE_ATTACK1 = new string[1];
    string[] ASSAULT_RIFLE_ATTACK2 = new string[1];
    string[] ASSAULT_RIFLE_ATTACK3 = new string[1];

    string[] ASSAULT_RIFLE_PA1 = new string[1];
    string[] ASSAULT_RIFLE_PA2 = new string[1];
    string[] ASSAULT_RIFLE_PA3 = new string[1];
    string[] ASSAULT_RIFLE_PA4 = new string[1];
    string[] ASSAULT_RIFLE_PA5 = new string[1];
    string[] ASSAULT_RIFLE_PA6 = new string[1];
    string[] ASSAULT_RIFLE_PA7 = new string[1];
    string[] ASSAULT_RIFLE_PA8 = new string[1];

    string[] KNUCKLE_ATTACK1 = new string[1];
    string[] KNUCKLE_ATTACK2 = new string[1];
    string[] KNUCKLE_ATTACK3 = new string[1];

    string[] KNUCKLE_PA1 = new string[1];
    string[] KNUCKLE_PA2 = new string[1];
    string[] KNUCKLE_PA3 = new string[1];
    string[] KNUCKLE_PA4 = new string[1];
    string[] KNUCKLE_PA5 = new string[1];
    string[] KNUCKLE_PA6 = new string[1];
    string[] KNUCKLE_PA7 = new string[1];
    string[] KNUCKLE_PA8 = new string[1];

    string[] SWORD_ATTACK1 = new string[1];
    string[] SWORD_ATTACK2 = new string[1];
    string[] SWORD_ATTACK3 = new string[1];

    string[] SWORD_PA1 = new string[1];
    string[] SWORD_PA2 = new string[1];
    string[] SWORD_PA3 = new string[1];
    string[] SWORD_PA4 = new string[1];
    string[] SWORD_PA5 = new string[1];
    string[] SWORD_PA6 = new string[1];
    string[] SWORD_PA7 = new string[1];
    string[] SWORD_PA8 = new string[1];

    string[] JET_BOOTS_ATTACK1 = new string[1];
    string[] JET_BOOTS_ATTACK2 = new string[1];
    string[] JET_BOOTS_ATTACK3 = new string[1];

    string[] JET_BOOTS_PA1 = new string[1];
    string[] JET_BOOTS_PA2 = new string[1];
    string[] JET_BOOTS_PA3 = new string[1];
    string[] JET_BOOTS_PA4 = new string[1];
    string[] JET_BOOTS_PA5 = new string[1];
    string[] JET_BOOTS_PA6 = new string[1];
    string[] JET_BOOTS_PA7 = new string[1];
    string[] JET_BOOTS_PA8 = new string[1];

    string[] WIREDLANCE_ATTACK1 = new string[1];
    string[] WIREDLANCE_ATTACK2 = new string[1];
    string[] WIREDLANCE_ATTACK3 = new string[1];

    string[] WIREDLANCE_PA1 = new string[1];
    string[] WIREDLANCE_PA2 = new string[1];
    string[] WIREDLANCE_PA3 = new string[1];
    string[] WIREDLANCE_PA4 = new string[1];
    string[] WIREDLANCE_PA5 = new string[1];
    string[] WIREDLANCE_PA6 = new string[1];
    string[] WIREDLANCE_PA7 = new string[1];
    string[] WIREDLANCE_PA8 = new string[1];

    string[] DOUBLE_SAVER_ATTACK1 = new string[1];
    string[] DOUBLE_SAVER_ATTACK2 = new string[1];
    string[] DOUBLE_SAVER_ATTACK3 = new string[1];

    string[] DOUBLE_SAVER_PA1 = new string[1];
    string[] DOUBLE_SAVER_PA2 = new string[1];
    string[] DOUBLE_SAVER_PA3 = new string[1];
    string[] DOUBLE_SAVER_PA4 = new string[1];
    string[] DOUBLE_SAVER_PA5 = new string[1];
    string[] DOUBLE_SAVER_PA6 = new string[1];
    string[] DOUBLE_SAVER_PA7 = new string[1];
    string[] DOUBLE_SAVER_PA8 = new string[1];

    string[] TWIN_DAGGER_ATTACK1 = new string[1];
    string[] TWIN_DAGGER_ATTACK2 = new string[1];
    string[] TWIN_DAGGER_ATTACK3 = new string[1];

    string[] TWIN_DAGGER_PA1 = new string[1];
    string[] TWIN_DAGGER_PA2 = new string[1];
    string[] TWIN_DAGGER_PA3 = new string[1];
    string[] TWIN_DAGGER_PA4 = new string[1];
    string[] TWIN_DAGGER_PA5 = new string[1];
    string[] TWIN_DAGGER_PA6 = new string[1];
    string[] TWIN_DAGGER_PA7 = new string[1];
    string[] TWIN_DAGGER_PA8 = new string[1];

    /// <summary>
    /// Starts at 1.0, a ratio that leaves the speed unscaled.
    /// </summary>
    private float animSpeedRatio = 1.0f;

    public void StepUpAnimArrayCount()
    {
    }

    public void StepUpAnimArrayCount(int animCount, UnityEngine.WrapMode wrap)
    {
    }

    public void DebugUpdateAnim(string animName, UnityEngine.WrapMode wrap)
    {
    }
    #endregion
}
