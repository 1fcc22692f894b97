/// <summary>
/// Tables read at run time: the figure nodes, indexed by FigureId.
/// </summary>
public static class TableData
{
	public class FigureCollection
	{
		/// <summary>Name of the node the figure parameter scales.</summary>
		public string nBasic;
	}

	public static FigureCollection[] m_FigureCollection;
}
