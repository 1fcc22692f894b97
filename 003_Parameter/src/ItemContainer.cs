/*
 * Swaps an intact container model for a broken one. BreakContainer sets the Break state, and the
 * next Update hides containerModel, shows brokenContainerModel, requests the effect and moves to
 * Broken, so the swap runs once per BreakContainer call.
 */
using UnityEngine;

public class ItemContainer : MonoBehaviour
{
    private enum State
    {
        Standby,
        Break,
        Broken,
    }

    public GameObject containerModel = null;
    public GameObject brokenContainerModel = null;

    private State state = State.Standby;

    private void Start()
    {
    }
	
	private void Update()
    {
		switch(state)
        {
            case State.Break:
                SwitchModel();
                break;
        }
	}

    public void BreakContainer()
    {
        state = State.Break;
    }

    // モデルデータの入れ替え
    private void SwitchModel()
    {
        containerModel.SetActive(false);
        brokenContainerModel.SetActive(true);

        RequestBrokenEffect();

        state = State.Broken;
    }

    // 砕けたエフェクトのリクエスト
    private void RequestBrokenEffect()
    {
    }
}
