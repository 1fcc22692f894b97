/*
 * Fills a player profile card's labels and class icon from the values passed to SetText.
 */
using UnityEngine;

public class FieldSocialControl : MonoBehaviour
{
    [SerializeField] private Sprite Chip = null;
    [SerializeField] private TextMesh PlayerIDNameText = null;
    [SerializeField] private TextMesh CharacterNameText = null;
    [SerializeField] private TextMesh RaceText = null;
    [SerializeField] private StretchAtlasSprite ClassIcon = null;
    [SerializeField] private TextMesh ArksClassText = null;
    [SerializeField] private TextMesh LevelText = null;
    [SerializeField] private TextMesh ArksCommentText = null;

    public void SetText(string _playerIDName, string _characterName, Definition.Race _race, Definition.ArksClass _arksClass, int _level, string _arksComment)
    {
        // The player ID and the comment go through TextFormatter.CutString with limits 23 and 26;
        // the other text is set as given.
        PlayerIDNameText.text = TextFormatter.CutString(_playerIDName, 23);
        CharacterNameText.text = _characterName;

        // Race and class show their enum names via ToString.
        RaceText.text = _race.ToString();

        // The icon is keyed by the class's numeric value as a string, e.g. a class whose value is
        // 3 sets up "3".
        ClassIcon.Setup(((int)_arksClass).ToString());

        ArksClassText.text = _arksClass.ToString();

        LevelText.text = _level.ToString();

        ArksCommentText.text = TextFormatter.CutString(_arksComment, 26);
    }

    public void SetChip(Texture2D _tex2D)
    {
    }
}
