namespace QuateTia.Screenpresso {
	public enum LineDisplayType {
		/// <summary>
		/// StyledArrow is 0 and StyledArrow2 is last, at 6.
		/// </summary>
		StyledArrow,
		SimpleArrow,
		PointLine,
		Line,
		DoublePointLine,
		DoubleArrow,
		StyledArrow2
	}
}
