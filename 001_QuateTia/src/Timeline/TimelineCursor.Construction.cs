using QuateTia.RalreTro;
using System.Drawing;

namespace Timeline
{
	partial class TimelineCursor
	{
		/// <summary>
		/// Interval after the last move before CursorEnded is raised.
		/// </summary>
		private const int EndChangeDelay = 250;

		/// <summary>
		/// Outside the designer the cursor follows clicks on the timeline; Dispose unhooks it
		/// under the same condition.
		/// </summary>
		public TimelineCursor(TimelineControl timelineControl, Color defaultColor) : base(timelineControl)
		{
			pen = new Pen(defaultColor);
			timer = new System.Windows.Forms.Timer { Interval = EndChangeDelay };
			timer.Tick += Timer_Tick;
			if (!TimelineControl.aiuq)
			{
				TimelineControl.MouseDown += OnTimelineMouseDown;
			}
		}
	}
}
