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
        // The pot model's own material carries the water whose UV Update scrolls.
        uvAnimationMat = potModel.GetComponent<Renderer>().material;
    }
	
	private void Update()
    {
        // 回復の水をスクロールさせる処理
        uvAnimationMat.SetFloat("_OffsetY", offsetY -= 0.008f);
    }
}
