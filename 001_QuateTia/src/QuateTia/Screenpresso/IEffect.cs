/*
 * Implementations take a source Bitmap and return the resulting Bitmap.
 */
using System.Drawing;

namespace QuateTia.Screenpresso {
	public interface IEffect {
		Bitmap ApplyEffect(Bitmap source);
	}
}
