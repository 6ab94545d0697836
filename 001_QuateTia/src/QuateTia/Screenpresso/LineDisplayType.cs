namespace QuateTia.Screenpresso {
	public enum LineDisplayType {
		/// <summary>
		/// StyledArrow is 0 and StyledArrow2 is 6; None (7) draws no line.
		/// </summary>
		StyledArrow,
		SimpleArrow,
		PointLine,
		Line,
		DoublePointLine,
		DoubleArrow,
		StyledArrow2,
		None
	}
}
