/*
 * Holds the character tables used to normalize text before NG word checks: katakana and half-width
 * kana map to hiragana, and full-width letters and digits map to ASCII. It also holds the
 * replacement text, the permitted symbols and two NG word lists that start unset.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///  記号変換ユーティリティクラス
/// </summary>
public class SmutFilterUtils {

	// カタカナ系をひらがなに変換するため用
	private const string HIRAGANA = "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやゆよらりるれろわをんぁぃぅぇぉゃゅょっ";
	/// <summary>
	/// The tables are aligned by index: KATAKANA[0] 'ア' and HANKAKUKANA[0] 'ｱ' both map to
	/// HIRAGANA[0] 'あ'.
	/// </summary>
	private const string KATAKANA = "アイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワヲンァィゥェォャュョッ";
	private const string HANKAKUKANA = "ｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜｦﾝｧｨｩｪｫｬｭｮｯ";
	private const string HIRAGANA_DAKUON = "がぎぐげござじずぜぞだぢづでどばびぶべぼ";
	private const string KATAKANA_DAKUON = "ガギグゲゴザジズゼゾダヂヅデドバビブベボ";
	/// <summary>
	/// A half-width voiced kana is a base plus 'ﾞ': 'ｶ' at index 0 followed by 'ﾞ' matches
	/// HIRAGANA_DAKUON[0] 'が'. The 'ﾟ' tables work the same way.
	/// </summary>
	private const string HANKAKUKANA_DAKUON_BASE = "ｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾊﾋﾌﾍﾎ";
	private const char HANKAKUKANA_DAKUON = 'ﾞ';
	private const string HIRAGANA_HANDAKU = "ぱぴぷぺぽ";
	private const string KATAKANA_HANDAKU = "パピプペポ";
	private const string HANKAKUKANA_HANDAKU_BASE = "ﾊﾋﾌﾍﾎ";
	private const char HANKAKUKANA_HANDAKU = 'ﾟ';

	// 全角英数記号を半角に変換するため
	private const string NUMALPHA_HANKAKU = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
	/// <summary>
	/// Aligned with NUMALPHA_HANKAKU by index, so 'ａ' maps to 'a' and '０' maps to '0'.
	/// </summary>
	private const string NUMALPHA_ZENKAKU = "ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ０１２３４５６７８９";

	// NGワードの代替文字
	private const string REP = "@#!";

	// NGワード判定で許可記号
	private const string NONALPHA_NUMERIC = "!@#$%^&*()_-+=[{]};:<>|./?";

	private static List<string> ngWords = null;
	private static List<string> ngWordsEn;
}
