/*
 * Holds an optional clip start and duration, and compares two clips field by field.
 */
namespace QuateTia.Screenpresso
{
	public class VideoClip
	{
		private double? clipStart;

		private double? duration;

		public double? ClipStart
		{
			get
			{
				return clipStart;
			}
			set
			{
				clipStart = value;
			}
		}

		public double? Duration
		{
			get
			{
				return duration;
			}
			set
			{
				duration = value;
			}
		}

		public bool Compare(VideoClip value)
		{
			// A null clip never matches, even one whose fields are both null.
			if (value == null)
			{
				return false;
			}
			double? num = value.ClipStart;
			// Both tests are needed: null and 0 share the default 0, so only the HasValue check
			// tells them apart; two nulls match.
			if (num.GetValueOrDefault() != ClipStart.GetValueOrDefault() || num.HasValue != ClipStart.HasValue)
			{
				return false;
			}
			num = value.Duration;
			if (num.GetValueOrDefault() != Duration.GetValueOrDefault() || num.HasValue != Duration.HasValue)
			{
				return false;
			}
			return true;
		}
	}
}
