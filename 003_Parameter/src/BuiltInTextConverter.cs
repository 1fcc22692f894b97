/// <summary>
/// 組み込みテキスト用の変換コンポーネント
/// </summary>
public class BuiltInTextConverter : TextConverter
{
}
