/*
 * Walks every key of the UI sprite table slices three times, once each for sprite data, sprite
 * member data and item icon data. For each key it passes the real sprite index and the slice index
 * to SpriteAssetBundleCache, which adds into the shared downloadSize. Start runs the three passes
 * in order as a coroutine and yields a frame whenever a pass reports Wait, spreading the work over
 * frames. Divide must be set to a nonzero value before Start, because every pass divides by it;
 * IsCached is passed through to each calculation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using ItemCommon.UnitedData;

// キャッシュチェック管理クラス
public class CacheChecker
{
  public int Divide { set { checkCount = value; } }
  public bool IsCached { set { isCached = value; } }

  private enum SeqID
  {
    Wait = 0, // 終了待ち
    End, // 終了
  }

  private int checkCount;
  /// <summary>
  /// All three passes add into this by ref, and nothing here resets it.
  /// </summary>
  private int downloadSize;
  private bool isCached;

  // キャッシュチェック
  public IEnumerator Start(System.Action _callback)
  {
    var sequences = new System.Func<IEnumerable<SeqID>>[]
    {
      SequenceSpriteData,
      SequenceSpriteMemberData,
      SequenceItemIconData,
    };

    // Each yielded SeqID becomes one frame's wait; its value is never checked.
    foreach (var sequence in sequences)
    {
      foreach (var seqId in sequence())
      {
        yield return null;
      }
    }

    if (_callback != null)
    {
      _callback();
    }
  }

  IEnumerable<SeqID> SequenceSpriteData()
  {
    // Slice size is the table count divided by checkCount, and the remainder makes the last slices
    // one larger. For example, 10 tables and 3 checks give a size of 3 and a remainder of 1. When
    // the table count is less than checkCount, the size is 0 and the divisor starts at 1.
    int sliceSize = ContentsDatabase.UISpriteData.TableSlices.Values.Count / checkCount; // 分割サイズ
    int rem = ContentsDatabase.UISpriteData.TableSlices.Values.Count % checkCount; // 余り

    // div is how many keys pass between waits, and checkKey counts from 1, so with div 3 the 3rd,
    // 6th and 9th keys wait first.
    int div = Mathf.Max(sliceSize, 1);
    long checkKey = 0;
    int count = 0;
    foreach (var table in ContentsDatabase.UISpriteData.TableSlices.Values)
    {
      foreach (var key in table.Keys)
      {
        ++checkKey;
        // count is the number of tables already walked. From table index checkCount - rem onward,
        // div becomes sliceSize + 1; with 10 tables and checkCount 3 that starts at the third
        // table, where div changes from 3 to 4.
        if (0 < rem && checkCount - rem <= count)
        {
          div = sliceSize + 1;
        }

        if (checkKey % div == 0)
        {
          // The wait comes before the key is processed, so that key is handled on the next frame.
          yield return SeqID.Wait;
        }

        var slice = table[key];
        int id = KeyWordReplaceManager.GetRealUISSIndex(SpriteAssetBundleCache.BundleID, key);
        int dummy;
        // The out value is discarded; only downloadSize accumulates.
        SpriteAssetBundleCache.Instance.Calc(id, slice.index, isCached, out dummy, ref downloadSize);
      }
      ++count;
    }

    yield break;
  }
  /// <summary>
  /// This pass slices the same tables the same way as SequenceSpriteData but calls CalcMemberData
  /// for each key.
  /// </summary>
  IEnumerable<SeqID> SequenceSpriteMemberData()
  {
    int sliceSize = ContentsDatabase.UISpriteData.TableSlices.Values.Count / checkCount; // 分割サイズ
    int rem = ContentsDatabase.UISpriteData.TableSlices.Values.Count % checkCount; // 余り

    int div = Mathf.Max(sliceSize, 1);
    long checkKey = 0;
    int count = 0;
    foreach (var table in ContentsDatabase.UISpriteData.TableSlices.Values)
    {
      foreach (var key in table.Keys)
      {
        ++checkKey;
        if (0 < rem && checkCount - rem <= count)
        {
          div = sliceSize + 1;
        }

        if (checkKey % div == 0)
        {
          yield return SeqID.Wait;
        }

        var slice = table[key];
        int id = KeyWordReplaceManager.GetRealUISSIndex(SpriteAssetBundleCache.BundleID, key);
        int dummy;
        SpriteAssetBundleCache.Instance.CalcMemberData(id, slice.index, isCached, out dummy, ref downloadSize);
      }
      ++count;
    }

    yield break;
  }
  /// <summary>
  /// This pass also walks the UI sprite table slices, calling CalcItems for each key.
  /// </summary>
  IEnumerable<SeqID> SequenceItemIconData()
  {
    int sliceSize = ContentsDatabase.UISpriteData.TableSlices.Values.Count / checkCount; // 分割サイズ
    int rem = ContentsDatabase.UISpriteData.TableSlices.Values.Count % checkCount; // 余り

    int div = Mathf.Max(sliceSize, 1);
    long checkKey = 0;
    int count = 0;
    foreach (var table in ContentsDatabase.UISpriteData.TableSlices.Values)
    {
      foreach (var key in table.Keys)
      {
        ++checkKey;
        if (0 < rem && checkCount - rem <= count)
        {
          div = sliceSize + 1;
        }

        if (checkKey % div == 0)
        {
          yield return SeqID.Wait;
        }

        var slice = table[key];
        int id = KeyWordReplaceManager.GetRealUISSIndex(SpriteAssetBundleCache.BundleID, key);
        int dummy;
        SpriteAssetBundleCache.Instance.CalcItems(id, slice.index, isCached, out dummy, ref downloadSize);
      }
      ++count;
    }

    yield break;
  }
}
