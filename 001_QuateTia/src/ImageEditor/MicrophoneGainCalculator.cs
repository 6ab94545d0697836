using System;

namespace ImageEditor
{
	/// <summary>
	/// Microphone gain as the settings dialog shows it: from -20 dB up to +10 dB with auto gain
	/// (an offset to the automatic level) or +30 dB without.
	/// </summary>
	internal static class MicrophoneGainCalculator
	{
		public const int MinimumGainDb = -20;

		public static int MaximumGainDb(bool autoGain)
		{
			return autoGain ? 10 : 30;
		}

		/// <summary>
		/// The stored gain brought into the range the dialog allows for this auto-gain state.
		/// </summary>
		public static int ToDisplayGain(int gainDb, bool autoGain)
		{
			return Math.Max(MinimumGainDb, Math.Min(MaximumGainDb(autoGain), gainDb));
		}
	}
}
