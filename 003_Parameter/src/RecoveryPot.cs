using UnityEngine;

public class RecoveryPot : MonoBehaviour
{
    /// <summary>
    /// 回復模様
    /// </summary>
    public GameObject potModel;

    private Material uvAnimationMat = null;

    private float offsetY;

    private void Start()
    {
    }
	
	private void Update()
    {
        // 回復の水をスクロールさせる処理
        uvAnimationMat.SetFloat("_OffsetY", offsetY -= 0.008f);
    }
}
