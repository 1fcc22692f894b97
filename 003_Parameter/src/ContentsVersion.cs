/// <summary>
/// コンテンツの言語版(文字列テーブルの区分)
/// </summary>
public enum ContentsVersion
{
	Japan,
}
