/*
 * Holds polygon and arrow styling, meaning the end-point shape at each end and the dash pattern,
 * on top of the inherited drawable settings, with Filling starting at 0.5.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class PolygonSettings : DrawableSettings
	{
		public PolygonSettings()
		{
			this.Filling = 0.5f;
		}

		/// <summary>
		/// The attribute default matches the initializer, so XML serialization leaves out an
		/// unchanged Round value.
		/// </summary>
		[DefaultValue(typeof(LineEndPointType), "Round")]
		public LineEndPointType StartEndPointType { get; set; } = LineEndPointType.Round;

		[DefaultValue(typeof(LineEndPointType), "Arrow")]
		public LineEndPointType EndEndPointType { get; set; } = LineEndPointType.Arrow;

		[DefaultValue(typeof(DashStyle), "Solid")]
		public DashStyle DashStyle { get; set; }

		public override int CompareTo(object obj)
		{
			PolygonSettings polygonSettings = obj as PolygonSettings;
			// An object of another type, or any mismatch in these three values, yields 1; only a
			// full match lets the base comparison decide.
			if (polygonSettings != null && polygonSettings.StartEndPointType == this.StartEndPointType && polygonSettings.EndEndPointType == this.EndEndPointType && polygonSettings.DashStyle == this.DashStyle)
			{
				return base.CompareTo(obj);
			}
			return 1;
		}
	}
}
