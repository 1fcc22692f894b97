using System.Security.Cryptography;

/// <summary>
/// 暗号化
/// </summary>
public class Crypto
{

}
