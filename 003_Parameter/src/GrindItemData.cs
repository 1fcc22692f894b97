/*
 * Plain data for one grind item. It holds before and after values for effect compensation and the
 * strike, fireArm and technic arrays, plus a grind-skip value and two option items. It also holds
 * the grinder item with its owned count and a max grind count, and probabilities keyed by option
 * item number.
 */
using System.Collections.Generic;

public class GrindItemData
{
    public Definition.Item.ItemID ItemID;

    public long grindItemNo;

    public string grindItemName;

    public int effectCompensation;

    public int effectCompensationAfter;

    public int effectCompensationGrindSkip;

    public int[] strike;

    public int[] strikeAfter;

    public int[] fireArm;

    public int[] fireArmAfter;

    public int[] technic;

    public int[] technicAfter;

    public long optionItemNo01;

    public string optionItemName01;

    public long optionItemNo02;

    public string optionItemName02;

    public long grinderItemNo;

    public int grinderOwnNum;

    public int grindMaxNum;

    public Dictionary<long, int> successProbabilityOptionItems;

    public Dictionary<long, int> maxRiskProbabilityOptionItems;

    public GrindItemData()
    {
    }
}
