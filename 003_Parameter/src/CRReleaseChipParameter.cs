/*
 * A Unity component that shows one chip's parameters. Its serialized TextMesh fields hold the
 * name, cost, element, HP, CP and ability text. An array of rarity icon objects and an AtlasSprite
 * for the element sit beside them. SetUp takes the chip's BaseData, and private helpers handle the
 * rarity, element and ability.
 */
using Parameter.Item.Chip;
using UnityEngine;

public class CRReleaseChipParameter : MonoBehaviour
{
    [SerializeField]
    private TextMesh ChipName;

    [SerializeField]
    private TextMesh Cost;

    [SerializeField]
    private TextMesh Element;

    [SerializeField]
    private TextMesh HP;

    [SerializeField]
    private TextMesh CP;

    [SerializeField]
    private TextMesh AbilityName;

    [SerializeField]
    private TextMesh AbilityLevel;

    [SerializeField]
    private TextMesh AbilityType;

    [SerializeField]
    private GameObject[] IconRarity;

    [SerializeField]
    private AtlasSprite IconElement;

    public CRReleaseChipParameter()
    {
    }

    public void SetUp(Parameter.Item.Chip.BaseData chipData)
    {
    }

    private void SetIconRarity(int rarity)
    {
    }

    private void SetIconElement(int _element)
    {
    }

    private void SetAbility(Parameter.Item.Chip.BaseData chipData)
    {
    }
}
