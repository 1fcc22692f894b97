/*
 * Stores a division value through a write-only property and keeps a check counter that starts at
 * zero.
 */
using UnityEngine;

//! ファイルダウンロード機能のクラス
public class FileDownloader
{
    int checkCount = 0;
    int m_divide = 0;
    public int Divide
    {
        set { m_divide = value; }
    }

    private enum SeqID
    {
        Wait,//!< 待機中
        End,//!< 終了       
    };
}
