/// <summary>
/// The comment input buttons beside a chip list; UpdateView shows them for the window state the
/// community screen opened with.
/// </summary>
public class ChipCommentButtonController
{
	public bool Visible;

	public void UpdateView(bool _openWindowState)
	{
		Visible = _openWindowState;
	}
}
