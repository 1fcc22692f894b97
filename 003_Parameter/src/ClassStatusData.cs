/*
 * Fills the class status panel's text meshes. ShowStatus goes through ChangeClass, which clears
 * the class-name list and writes the localized short name of the class into ClassName. For the
 * listed classes, it then collects into classNameList the localized name of each master class
 * whose corespond_id is a class index. Reset blanks every text and the list, while
 * ResetElementGuard writes "0" into the six element texts. classList and classNameList are shared
 * by MakeIntTypeArksClass, ChangeClass and HideClassParam.
 */
using UnityEngine;
using System.Collections.Generic;
using Common;

public class ClassStatusData : MonoBehaviour {
    [SerializeField]
    private TextMesh ClassName;
    [SerializeField]
    private TextMesh ClassLv;
    [SerializeField]
    private TextMesh[] Element;
    [SerializeField]
    private TextMesh HP;
    [SerializeField]
    private TextMesh CP;
    [SerializeField]
    private TextMesh StrikeAttack;
    [SerializeField]
    private TextMesh ShootAttak;
    [SerializeField]
    private TextMesh SorceryAttack;
    [SerializeField]
    private TextMesh Workmanship;
    [SerializeField]
    private TextMesh StrikeDefence;
    [SerializeField]
    private TextMesh ShootDefence;
    [SerializeField]
    private TextMesh SorceryDefence;
    [SerializeField]
    private TextMesh HPAdd;
    [SerializeField]
    private TextMesh CPAdd;
    [SerializeField]
    private TextMesh StrikeAttackAdd;
    [SerializeField]
    private TextMesh ShootAttakAdd;
    [SerializeField]
    private TextMesh SorceryAttackAdd;
    [SerializeField]
    private TextMesh WorkmanshipAdd;
    [SerializeField]
    private TextMesh StrikeDefenceAdd;
    [SerializeField]
    private TextMesh ShootDefenceAdd;
    [SerializeField]
    private TextMesh SorceryDefenceAdd;
    [SerializeField]
    private AtlasSprite Icon0;
    [SerializeField]
    private AtlasSprite Icon1;
    [SerializeField]
    private AtlasSprite Icon2;
    [SerializeField]
    private AtlasSprite Icon3;
    [SerializeField]
    private TextMesh IconName0;
    [SerializeField]
    private TextMesh IconName1;
    [SerializeField]
    private TextMesh IconName2;
    [SerializeField]
    private TextMesh IconName3;
    private string weaponIcon0;
    private string weaponIcon1;
    private string weaponIcon2;
    private string weaponIcon3;
    private string weaponIcon4;
    private string weaponIcon5;
    private string weaponIcon6;
    private string weaponIcon7;
    private string weaponIcon8;
    private string weaponIcon9;
    private string weaponIcon10;
    private string weaponIcon11;
    private string weaponIcon12;
    private string weaponIcon13;
    private string weaponIcon14;
    private string weaponIcon15;
    private string weaponIcon16;
    private string weaponName0;
    private string weaponName1;
    private string weaponName2;
    private string weaponName3;
    private string weaponName4;
    private string weaponName5;
    private string weaponName6;
    private string weaponName7;
    private string weaponName8;
    private string weaponName9;
    private string weaponName10;
    private string weaponName11;
    private string weaponName12;
    private string weaponName13;
    private string weaponName14;
    private string weaponName15;
    private string weaponName16;
    [SerializeField]
    private TextMesh textNextLevelExp;
    [SerializeField]
    private TextMesh LinkageEmpiricalValue;
    [SerializeField]
    private TextMesh LinkageEmpiricalValueMax;
    [SerializeField]
    private TextMesh[] LinkageTitle;
    /// <summary>
    /// Localized names gathered by ChangeClass; HideClassParam copies from it into ClassName.
    /// </summary>
    private List<string> classNameList = new List<string>();

    public void Reset() {
        ClassName.text = "";
        ClassLv.text = "";

        // Writes indices 0 to 5, so the Element array needs at least six entries.
        for (int i = 0; i < 6; ++i) {
            Element[i].text = "";
        }

        HP.text = "";
        CP.text = "";
        StrikeAttack.text = "";
        ShootAttak.text = "";
        SorceryAttack.text = "";
        Workmanship.text = "";
        StrikeDefence.text = "";
        ShootDefence.text = "";
        SorceryDefence.text = "";

        HPAdd.text = "";
        CPAdd.text = "";
        StrikeAttackAdd.text = "";
        ShootAttakAdd.text = "";
        SorceryAttackAdd.text = "";
        WorkmanshipAdd.text = "";
        StrikeDefenceAdd.text = "";
        ShootDefenceAdd.text = "";
        SorceryDefenceAdd.text = "";

        textNextLevelExp.text = "";
        LinkageEmpiricalValue.text = "";
        LinkageEmpiricalValueMax.text = "";

        // The name list is cleared with the texts, so HideClassParam has nothing to copy until
        // ChangeClass fills it again.
        classNameList.Clear();
    }

    /// <summary>
    /// Appends each index from 0 to Max-1 to classList without clearing it first, so every call
    /// adds another run of the same indices; searches over it still stop at the first match.
    /// </summary>
    private void MakeIntTypeArksClass() {
        for (int i = 0; i < (int)Definition.ArksClass.Max; ++i) {
            classList.Add(i);
        }
    }

    /// <summary>
    /// Clears only the class name text and its list; the stat texts keep their values.
    /// </summary>
    public void ResetClassName() {
        ClassName.text = "";
        classNameList.Clear();
    }

    public void ResetElementGuard() {
        for (int i = 0; i < 6; ++i) {
            // Unlike Reset, which blanks these six texts, this shows zero in each.
            Element[i].text = "0";
        }
    }

    private void UpdateMainStatus() { }

    public void ShowStatus(Definition.ArksClass _type) {
        ChangeClass(_type);
        // Logs the name ChangeClass just wrote, prefixed with "[class] ".
        Debug.Log("[class] " + ClassName.text);
    }

    private void SetLinkageExp() {
        // The player level is 1-based while the table is 0-based: level 1 reads level[0] and level
        // 10 reads level[9]; a level below 1 gives a negative index.
        int level = OutGameSettingsManager.GetLocalPlayerLv();
        // offset is shown as the current linkage experience and length as its maximum, both cast
        // from the table's type to int.
        int linkageExp = (int)OutGameSettingsManager.Instance.playerData.link_exp_table.level[level - 1].offset;
        int linkageExpMax = (int)OutGameSettingsManager.Instance.playerData.link_exp_table.level[level - 1].length;

        LinkageEmpiricalValue.text = linkageExp.ToString();
        // The slash lives in the max text, so the two meshes together read e.g. "120" and "/300".
        LinkageEmpiricalValueMax.text = "/" + linkageExpMax.ToString();
    }

    private void ChangeStatus() { }

    private void WeaponIconHunter() { }
    private void WeaponIconFighter() { }
    private void WeaponIconRanger() { }
    private void WeaponIconGunner() { }
    private void WeaponIconForce() { }
    private void WeaponIconTechter() { }
    private void WeaponIconBraver() { }
    private void WeaponIconBouncer() { }

    /// <summary>
    /// nextType records the class last passed to ChangeClass.
    /// </summary>
    private Definition.ArksClass nextType;
    private Definition.ArksClass nowType;
    /// <summary>
    /// Class indices built by MakeIntTypeArksClass and matched against each master row's
    /// corespond_id.
    /// </summary>
    private List<int> classList = new List<int>();

    public void ChangeClass(Definition.ArksClass _type) {
        // Clears the name list before HideClassParam runs, so that call copies nothing here; the
        // short name written below is what ClassName shows after this method.
        ResetClassName();
        HideClassParam();
        // temp starts as the requested class index and is overwritten by each matching
        // corespond_id.
        int temp = (int)_type;
        nextType = _type;

        // Written for every class, including ones the switch below does not list.
        ClassName.text = _type.ToShortName().localize();

        // Every listed case runs the same body; a class outside the list adds no names.
        switch (_type) {
            case Definition.ArksClass.Hunter: {
                    // Walks the master class rows in their stored order, so names are appended in
                    // that order.
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        // Rows with a corespond_id of zero or below are skipped.
                        if (corespond_id > 0) {
                            // Called once per qualifying row, growing classList each time.
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                // Matches only when corespond_id lies in 0..Max-1, and a larger id
                                // adds no name. For example, corespond_id 3 matches item 3, and
                                // the localized name of master class 3 is appended.
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    // Leaves the search at the first match, so the repeated
                                    // indices in classList still add one name per row.
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Fighter: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Ranger: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Gunner: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Force: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Techter: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Braver: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
            // Same body as the Hunter case.
            case Definition.ArksClass.Bouncer: {
                    foreach (var mstData in Master.characlass.MstCharaClasses) {
                        short corespond_id = mstData.corespond_id;
                        if (corespond_id > 0) {
                            MakeIntTypeArksClass();
                            foreach (var item in classList) {
                                if (item == corespond_id) {
                                    temp = item;
                                    classNameList.Add(Master.characlass.GetData(temp)._name.localize());
                                    break;
                                }
                            }
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Copies entries of classNameList into ClassName one after another, so the last entry within
    /// both bounds stays shown. For example, with names A and B and at least two master rows,
    /// ClassName ends as B; with an empty list, the text is left unchanged.
    /// </summary>
    public void HideClassParam() {
        for (int i = 0; i < Master.characlass.MstCharaClasses.Count && i < classNameList.Count; ++i) {
            ClassName.text = classNameList[i];
        }
    }
}
