/*
 * Line ends: None (0, the default), Arrow (1) or Round (2).
 */
namespace QuateTia.Screenpresso {
	public enum LineEndPointType {
		None,
		Arrow,
		Round
	}
}
