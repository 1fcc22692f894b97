/*
 * Builds the grid of the character's mags, taking their ids from
 * Global.PlayCharaManager.MagTypeList. CreateMagID must run before CreateMagList, because the
 * coroutine reads both the id list and the texture cache. Each row's button passes its mag id to
 * the tap callback given to Setup; the long-touch callback is not kept. StopLoadIcon and
 * DestroyList set a flag that ends the coroutine before its next row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MagWindow : MonoBehaviour
{
    System.Action<long>         MagTapCallback;
    List<GameObject>            magList;
    List<int>                   magIDList;

    [SerializeField]
    ScrollTable                 iconTable;
    [SerializeField]
    GameObject                  magIconPrefab;

    /// <summary>
    /// Key 0 starts present with no texture; CreateMagID adds a null entry per mag id.
    /// </summary>
    protected Dictionary<ulong, Texture2D> textureCacheList = new Dictionary<ulong, Texture2D>()
    {
        { 0, null },
    };

    bool            stopLoadIconFlg;

    public void Setup(System.Action<long> _magTapCallback, System.Action<long> _magLongTouchCallback)
    {
        MagTapCallback = _magTapCallback;
    }

    public void CreateMagID()
    {
        magIDList = Global.PlayCharaManager.MagTypeList();
        // No icon art is downloaded: each mag's icon is blank.
        foreach (int id in magIDList)
        {
            textureCacheList[(ulong)id] = null;
        }
    }

    public void CreateMagList()
    {
        magList = new List<GameObject>();

        StartCoroutine(Method());

        IEnumerator Method()
        {
            // Rows are copies of the row prefab; a blank one without the row's script builds none, as a missing table does.
            if (null != iconTable && null != magIconPrefab.GetComponent<MagList>())
            {
                for (int i = 0; i < magIDList.Count; i++)
                {
                    ulong magID = (ulong)magIDList[i];

                    // This would wait for a missing cache entry, but CreateMagID adds every id, so
                    // it passes at once.
                    while (!textureCacheList.ContainsKey(magID))
                    {
                        yield return null;
                    }

                    // Checked once per row, so a stop takes effect before the next row is added.
                    if (stopLoadIconFlg)
                    {
                        yield break;
                    }

                    // Three rows per column: indices 0, 3 and 6 open columns, so 7 mags fill
                    // columns of 3, 3 and 1.
                    int column = i % 3;
                    if (0 == column)
                    {
                        iconTable.AddColumn();
                    }

                    var texture = textureCacheList[magID];
                    GameObject obj = iconTable.AddChild(magIconPrefab);
                    MagList magIcon = obj.GetComponent<MagList>();
                    magIcon.magIcon.SetIconTexture(texture);
                    magIcon.Setup(magIDList[i]);

                    // The copy gives each button its own index; capturing the shared loop variable
                    // would give every button the value it had when the loop ended.
                    int index = i;
                    obj.GetComponent<UIButton>().OnPressed = () => {
                        MagTapCallback((long)magIDList[index]);
                    };

                    magList.Add(obj);
                }
            }
        }
    }

    public void DestroyList()
    {
        stopLoadIconFlg = true;
    }

    public void MessageControl(string message, object parameter)
    {
        switch (message)
        {
            case "MagData":
                UpdateMagData((int)parameter);
                break;
        }
    }

    public void SetActive(bool flg)
    {
        gameObject.SetActive(flg);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void StopLoadIcon()
    {
        stopLoadIconFlg = true;
    }

    /// <summary>
    /// Matches by position in magIDList and flags the row at that same position in magList;
    /// duplicate ids flag every match.
    /// </summary>
    public void UpdateMagData(int magID)
    {
        for (int i = 0; i < magIDList.Count; i++)
        {
            if (magIDList[i] == magID)
            {
                magList[i].GetComponent<MagList>().CreateMeterInfo();
            }
        }
    }
}
