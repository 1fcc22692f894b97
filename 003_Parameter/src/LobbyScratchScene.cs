using UnityEngine;

/// <summary>
/// Scratch scene built on MenuBaseScene; the return button goes back to the lobby, and the
/// serialized boxes, rappies and explosion prefabs are not touched by this class.
/// </summary>
public class LobbyScratchScene : MenuBaseScene
{
    [SerializeField] private GameObject scratchBox0;
    [SerializeField] private GameObject scratchBox1;
    [SerializeField] private GameObject scratchBox2;
    [SerializeField] private GameObject rappy0;
    [SerializeField] private GameObject rappy1;
    [SerializeField] private GameObject rappy2;
    [SerializeField] private GameObject butt0;
    [SerializeField] private GameObject butt1;
    [SerializeField] private GameObject butt2;
    [SerializeField] private GameObject scratchTop;
    [SerializeField] private GameObject scratchBoxExplosionPrefab;
    [SerializeField] private GameObject scratchBoxExplosion2Prefab;

    /// <summary>
    /// Not read or written in this class.
    /// </summary>
    private bool isSingle;

    protected override void CallAwake()
    {
    }

    protected override void CallStart()
    {
    }

    protected override void CallUpdate()
    {
    }

    private void LateUpdate()
    {
    }

    protected override void CallMessage(string message, object parameter)
    {
        if (message == "ReturnButton")
        {
            GotoLobbyScene();
        }
    }

    public void ScratchRappyFlyout()
    {
    }

    private void GotoLobbyScene()
    {
        GotoNextScene("LobbyScene", SceneRequest.Lobby.ReturnToTop, false);
    }
}
