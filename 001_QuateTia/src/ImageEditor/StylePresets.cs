/*
 * Builds the default style lists for each annotation tool of an image editor, and for each
 * settings type offers a SameSettings extension that compares two such lists. Every preset method
 * constructs new settings objects on each call, so a caller can edit a returned list or its
 * entries without changing what the next call returns. The text presets try a preferred font and
 * fall back to Arial when construction throws; if both fail, the object keeps the font it was
 * built with. Every SameSettings converts both lists to IComparable and hands them to
 * ComparableListExtensions.ContentEquals.
 */
using System;
using System.Collections.Generic;
using QuateTia.Screenpresso;
using System.Drawing;

namespace ImageEditor
{
	/// <summary>
	/// Declared static because its SameSettings methods are extension methods, which C# only allows
	/// in static classes.
	/// </summary>
	internal static class StylePresets
	{
		/// <summary>
		/// Returns seven entries. The first three set only colour and thickness, so their
		/// DisplayType is whatever LineSettings defaults to. The last four each name a DisplayType.
		/// </summary>
		public static List<LineSettings> LinePresets()
		{
			List<LineSettings> presets =
			[
				new LineSettings { ForeColor = Color.FromArgb(255, 43, 105), Thickness = 4 },
				new LineSettings { ForeColor = Color.FromArgb(150, 214, 66), Thickness = 4 },
				new LineSettings { ForeColor = Color.FromArgb(2, 178, 238), Thickness = 4 },
				new LineSettings { ForeColor = Color.Red, Thickness = 4, DisplayType = LineDisplayType.SimpleArrow },
				new LineSettings { ForeColor = Color.Red, Thickness = 4, DisplayType = LineDisplayType.DoubleArrow },
				new LineSettings { ForeColor = Color.FromArgb(114, 114, 114), Thickness = 4, DisplayType = LineDisplayType.Line },
				new LineSettings { ForeColor = Color.Red, Thickness = 4, DisplayType = LineDisplayType.StyledArrow }

			];
			return presets;
		}

		/// <summary>
		/// ConvertAll builds new List&lt;IComparable&gt; copies because List&lt;LineSettings&gt;
		/// cannot be passed where List&lt;IComparable&gt; is expected. The cast needs every element
		/// to implement IComparable. Calling this on a null list1 throws at ConvertAll, since the
		/// method body runs against the null reference.
		/// </summary>
		public static bool SameSettings(this List<LineSettings> list1, List<LineSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Three outlined entries share a thickness of 4. The fourth is black with Filling 0.7f and
		/// leaves Thickness at its default.
		/// </summary>
		public static List<RectangleSettings> RectanglePresets()
		{
			List<RectangleSettings> presets =
			[
				new RectangleSettings { ForeColor = Color.FromArgb(255, 43, 105), Thickness = 4 },
				new RectangleSettings { ForeColor = Color.FromArgb(150, 214, 66), Thickness = 4 },
				new RectangleSettings { ForeColor = Color.FromArgb(2, 178, 238), Thickness = 4 },
				new RectangleSettings { ForeColor = Color.Black, Filling = 0.7f }
			];
			return presets;
		}

		/// <summary>
		/// The overloads differ only in element type, so the compiler chooses one from the list's
		/// static type.
		/// </summary>
		public static bool SameSettings(this List<RectangleSettings> list1, List<RectangleSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Adds five entries in a fixed order. Each entry after the first follows the same
		/// sequence: set colours and glow, try a preferred font, then fall back to Arial at the
		/// same size.
		/// </summary>
		public static List<TextSettings> TextPresets()
		{
			List<TextSettings> presets = new List<TextSettings>(4);
			TextSettings textSettings = new TextSettings
			{
				TextColor = Color.FromArgb(255, 43, 105),
				GlowWidth = 2
			};
			// The first preset keeps the name and size of the font TextSettings starts with and
			// only switches it to bold.
			FontStyle fontStyle = FontStyle.Bold;
			// This reads TextFont from the new object. If that font is missing or the Font
			// constructor throws, the empty catch leaves the starting font in place.
			try
			{
				textSettings.TextFont = new Font(textSettings.TextFont.Name, textSettings.TextFont.Size, fontStyle);
			}
			catch (Exception)
			{
			}
			presets.Add(textSettings);
			textSettings = new TextSettings
			{
				TextColor = Color.FromArgb(150, 214, 66),
				GlowWidth = 1,
				GlowBlurRadius = 4,
				GlowColor = Color.White
			};
			// The preferred font is Impact at 19. Arial at 19 is tried only when that throws, so
			// the preset keeps its size either way.
			try
			{
				textSettings.TextFont = new Font("Impact", 19f);
			}
			catch (Exception)
			{
				try
				{
					textSettings.TextFont = new Font("Arial", 19f);
				}
				catch (Exception)
				{
				}
			}
			presets.Add(textSettings);
			// Matches the second preset except for the text colour.
			textSettings = new TextSettings
			{
				TextColor = Color.FromArgb(2, 178, 238),
				GlowWidth = 1,
				GlowBlurRadius = 4,
				GlowColor = Color.White
			};
			try
			{
				textSettings.TextFont = new Font("Impact", 19f);
			}
			catch (Exception)
			{
				try
				{
					textSettings.TextFont = new Font("Arial", 19f);
				}
				catch (Exception)
				{
				}
			}
			presets.Add(textSettings);
			textSettings = new TextSettings
			{
				TextColor = Color.FromArgb(114, 114, 114),
				GlowWidth = 0
			};
			// This preset has no glow (GlowWidth 0) and uses a script font at size 20, with Arial
			// at 20 as the fallback.
			try
			{
				textSettings.TextFont = new Font("Segoe Print", 20f);
			}
			catch (Exception)
			{
				try
				{
					textSettings.TextFont = new Font("Arial", 20f);
				}
				catch (Exception)
				{
				}
			}
			presets.Add(textSettings);
			// White text with a black glow of width 1 and blur 0, set at size 40, the largest of
			// the text presets.
			textSettings = new TextSettings
			{
				TextColor = Color.White,
				GlowWidth = 1,
				GlowBlurRadius = 0,
				GlowColor = Color.Black
			};
			try
			{
				textSettings.TextFont = new Font("Impact", 40f);
			}
			catch (Exception)
			{
				try
				{
					textSettings.TextFont = new Font("Arial", 40f);
				}
				catch (Exception)
				{
				}
			}
			presets.Add(textSettings);
			return presets;
		}

		public static bool SameSettings(this List<TextSettings> list1, List<TextSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Returns five bubble presets. Four of them size their font with SetFontSize(14f). The
		/// third chooses a font family instead.
		/// </summary>
		public static List<TextBubbleSettings> TextBubblePresets()
		{
			List<TextBubbleSettings> presets = new List<TextBubbleSettings>(5);
			TextBubbleSettings textBubbleSettings = new TextBubbleSettings
			{
				ForeColor = Color.White,
				TextColor = Color.FromArgb(78, 78, 78)
			};
			// SetFontSize runs after the object initializer, so it works on the font the bubble
			// was constructed with.
			textBubbleSettings.SetFontSize(14f);
			presets.Add(textBubbleSettings);
			textBubbleSettings = new TextBubbleSettings
			{
				ForeColor = Color.White,
				TextColor = Color.FromArgb(2, 178, 238),
				GlowColor = Color.FromArgb(2, 178, 238),
				GlowWidth = 2,
				GlowBlurRadius = 3
			};
			textBubbleSettings.SetFontSize(14f);
			presets.Add(textBubbleSettings);
			textBubbleSettings = new TextBubbleSettings
			{
				ForeColor = Color.FromArgb(150, 214, 66),
				TextColor = Color.White
			};
			// The preferred font is size 16 but the Arial fallback is size 14. When the first
			// constructor throws, this preset therefore ends up smaller than it would be
			// otherwise.
			try
			{
				textBubbleSettings.TextFont = new Font("Segoe Print", 16f);
			}
			catch (Exception)
			{
				try
				{
					textBubbleSettings.TextFont = new Font("Arial", 14f);
				}
				catch (Exception)
				{
				}
			}
			presets.Add(textBubbleSettings);
			// The last two presets set DisplayType to Default explicitly. Apart from that they
			// differ only in fill colour.
			textBubbleSettings = new TextBubbleSettings
			{
				ForeColor = Color.FromArgb(255, 43, 105),
				TextColor = Color.White,
				DisplayType = TextDisplayType.Default
			};
			textBubbleSettings.SetFontSize(14f);
			presets.Add(textBubbleSettings);
			textBubbleSettings = new TextBubbleSettings
			{
				ForeColor = Color.FromArgb(0, 114, 188),
				TextColor = Color.White,
				DisplayType = TextDisplayType.Default
			};
			textBubbleSettings.SetFontSize(14f);
			presets.Add(textBubbleSettings);
			return presets;
		}

		public static bool SameSettings(this List<TextBubbleSettings> list1, List<TextBubbleSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Same layout as RectanglePresets, but the filled black entry uses 0.65f instead of 0.7f.
		/// </summary>
		public static List<EllipseSettings> EllipsePresets()
		{
			List<EllipseSettings> presets =
			[
				new EllipseSettings { ForeColor = Color.FromArgb(255, 43, 105), Thickness = 4 },
				new EllipseSettings { ForeColor = Color.FromArgb(150, 214, 66), Thickness = 4 },
				new EllipseSettings { ForeColor = Color.FromArgb(2, 178, 238), Thickness = 4 },
				new EllipseSettings { ForeColor = Color.Black, Filling = 0.65f }
			];
			return presets;
		}

		public static bool SameSettings(this List<EllipseSettings> list1, List<EllipseSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// The first three entries vary only the end-point types. The first sets only the start to
		/// None, the second leaves both at their defaults, and the third sets both to None.
		/// </summary>
		public static List<PolygonSettings> PolygonPresets()
		{
			List<PolygonSettings> presets =
			[
				new PolygonSettings
				{
					ForeColor = Color.FromArgb(255, 43, 105),
					Thickness = 4,
					StartEndPointType = LineEndPointType.None
				},
				new PolygonSettings
				{
					ForeColor = Color.FromArgb(150, 214, 66),
					Thickness = 4
				},
				new PolygonSettings
				{
					ForeColor = Color.FromArgb(2, 178, 238),
					Thickness = 4,
					StartEndPointType = LineEndPointType.None,
					EndEndPointType = LineEndPointType.None
				},
				new PolygonSettings
				{
					ForeColor = Color.Black,
					Filling = 0.65f
				}
			];
			return presets;
		}

		public static bool SameSettings(this List<PolygonSettings> list1, List<PolygonSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// The entries build up from colour alone to a full set of pin, letter and line options.
		/// </summary>
		public static List<NumSettings> NumberingPresets()
		{
			List<NumSettings> presets =
			[
				new NumSettings
				{
					ForeColor = Color.FromArgb(255, 43, 105)
				},
				new NumSettings
				{
					ForeColor = Color.FromArgb(150, 214, 66),
					LineType = LineDisplayType.SimpleArrow
				},
				new NumSettings
				{
					ForeColor = Color.FromArgb(2, 178, 238),
					Thickness = 4,
					LineType = LineDisplayType.SimpleArrow,
					NumberingType = NumberingDisplayType.Pin,
					Display = NumberingValueDisplayType.Letter
				},
				new NumSettings
				{
					ForeColor = Color.FromArgb(54, 54, 54),
					Thickness = 5,
					LineType = LineDisplayType.Line,
					Filling = 0f,
					TextColor = Color.FromArgb(byte.MaxValue, 128, 64)
				}
			];
			return presets;
		}

		public static bool SameSettings(this List<NumSettings> list1, List<NumSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Only ForeColor varies. The third uses (139, 225, 254) rather than the (2, 178, 238) blue
		/// used by the other tools.
		/// </summary>
		public static List<HighlighterSettings> HighlighterPresets()
		{
			List<HighlighterSettings> presets =
			[
				new HighlighterSettings
				{
					ForeColor = Color.FromArgb(255, 43, 105),
				},
				new HighlighterSettings
				{
					ForeColor = Color.FromArgb(150, 214, 66),
				},
				new HighlighterSettings
				{
					ForeColor = Color.FromArgb(139, 225, 254),
				}
			];
			return presets;
		}

		public static bool SameSettings(this List<HighlighterSettings> list1, List<HighlighterSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// The three entries share shadow, transparency and a white fill. They differ in colour and
		/// thickness: 4, 2 and 6.
		/// </summary>
		public static List<MagnifyingGlassSettings> MagnifyingGlassPresets()
		{
			List<MagnifyingGlassSettings> presets =
			[
				new MagnifyingGlassSettings
				{
					ForeColor = Color.FromArgb(255, 43, 105),
					Thickness = 4,
					ShadowLevel = 1f,
					Transparency = 1f,
					FillColor = Color.White
				},
				new MagnifyingGlassSettings
				{
					ForeColor = Color.FromArgb(150, 214, 66),
					Thickness = 2,
					ShadowLevel = 1f,
					Transparency = 1f,
					FillColor = Color.White
				},
				new MagnifyingGlassSettings
				{
					ForeColor = Color.FromArgb(2, 178, 238),
					Thickness = 6,
					ShadowLevel = 1f,
					Transparency = 1f,
					FillColor = Color.White
				}
			];
			return presets;
		}

		public static bool SameSettings(this List<MagnifyingGlassSettings> list1, List<MagnifyingGlassSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// The first two set ShadowLevel to 0f. The third leaves it at the FreeHandSettings
		/// default, so it may differ from the others.
		/// </summary>
		public static List<FreeHandSettings> FreeHandPresets()
		{
			List<FreeHandSettings> presets =
			[
				new FreeHandSettings
				{
					ForeColor = Color.FromArgb(255, 43, 105),
					Thickness = 8,
					ShadowLevel = 0f
				},
				new FreeHandSettings
				{
					ForeColor = Color.FromArgb(150, 214, 66),
					Thickness = 4,
					ShadowLevel = 0f
				},
				new FreeHandSettings
				{
					ForeColor = Color.FromArgb(2, 178, 238),
					Thickness = 4
				}
			];
			return presets;
		}

		public static bool SameSettings(this List<FreeHandSettings> list1, List<FreeHandSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Only Orientation is set, to Left, Top and Bottom. Colour and everything else stay at the
		/// BraceSettings defaults.
		/// </summary>
		public static List<BraceSettings> BracePresets()
		{
			List<BraceSettings> presets =
			[
				new BraceSettings
				{
					Orientation = BraceOrientation.Left
				},
				new BraceSettings
				{
					Orientation = BraceOrientation.Top
				},
				new BraceSettings
				{
					Orientation = BraceOrientation.Bottom
				}
			];
			return presets;
		}

		public static bool SameSettings(this List<BraceSettings> list1, List<BraceSettings> list2)
		{
			return ComparableListExtensions.ContentEquals(list1.ConvertAll(x => (IComparable)x), list2.ConvertAll(x => (IComparable)x));
		}

		/// <summary>
		/// Returns one account of each of four kinds. The first comes from the
		/// SpCloudAccount.CreateAccount factory and the rest from constructors. No SameSettings
		/// overload exists for this list.
		/// </summary>
		public static List<SharingAccount> SharingAccountPresets()
		{
			return
			[
				SpCloudAccount.CreateAccount(),
				new EMailAccount(),
				new DriveAccount(),
				new OneDriveAccount()
			];
		}

	}

}
