/*
 * Lays out a label into at most as many lines as the bounds can hold. Overlong runs are broken at
 * a fitting width, and the last line ends with an ellipsis. Each line is drawn centered, and the
 * parts that match a search text are repainted in black over a yellow fill. Draw gets its layout
 * from GetLayout, which builds lines in WrapLines by binary-searching widths through
 * FindLongestFit and MeasureWidth. Layouts sit in a least-recently-used cache keyed by text and
 * are all dropped when font, size, DPI or flags change. UpdateHighlights maps matches to pixel
 * rectangles through each line's segments, only when the search text changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace ImageEditor
{
	/// <summary>
	/// Draws the label text of a media item centered and wrapped over several lines,
	/// highlighting every match of a search text. Computed layouts are cached.
	/// </summary>
	internal sealed class HighlightedTextPainter
	{
		/// <summary>
		/// Maps label text to its node in layoutOrder, so a hit is found directly and moved to the
		/// front. Both collections must always be changed together.
		/// </summary>
		private readonly Dictionary<string, LinkedListNode<CachedLayout>> layoutsByText = new Dictionary<string, LinkedListNode<CachedLayout>>(StringComparer.Ordinal);

		/// <summary>
		/// Holds the most recently used layout first; the last node is the one evicted.
		/// </summary>
		private readonly LinkedList<CachedLayout> layoutOrder = new LinkedList<CachedLayout>();

		private const string Ellipsis = "…";

		private const int MaxCachedLayouts = 512;

		private const TextFormatFlags BaseFlags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.PreserveGraphicsTranslateTransform | TextFormatFlags.NoPadding;

		/// <summary>
		/// Together with the next three fields, records the font, size, DPI and flags that the
		/// cached layouts were computed for. Any change to one of them invalidates every cached
		/// layout in GetLayout.
		/// </summary>
		private Font cachedFont;

		private Size cachedSize;

		private SizeF cachedDpi;

		private TextFormatFlags cachedFlags;

		public void Draw(Graphics graphics, string text, string findText, Font font, Rectangle bounds, Color foreground, bool rightToLeft)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0 || string.IsNullOrEmpty(text))
			{
				return;
			}
			TextFormatFlags textFormatFlags = BaseFlags | (rightToLeft ? TextFormatFlags.RightToLeft : TextFormatFlags.Default);
			int height = font.Height;
			// The size used as the layout key holds the width and the number of whole lines that
			// fit, at least one. For example, a 50-pixel-high bounds with a 16-pixel font gives 3
			// lines.
			CachedLayout layout = GetLayout(graphics, text, font, new Size(bounds.Width, Math.Max(1, bounds.Height / height)), textFormatFlags);
			// Highlights are stored in the cached layout, so they are recomputed only when
			// findText differs from the one last used for this text.
			UpdateHighlights(graphics, layout, findText, font, textFormatFlags);
			List<TextLine> lines = layout.Lines;
			// The brush is created only when a non-blank search text is active. Otherwise
			// UpdateHighlights has cleared every line's rectangles, so the null brush is never
			// reached.
			using (SolidBrush solidBrush = ((!string.IsNullOrEmpty(layout.HighlightText)) ? new SolidBrush(Color.FromArgb(255, 218, 112)) : null))
			{
				for (int i = 0; i < lines.Count; i++)
				{
					TextLine line = lines[i];
					// Each line is centered on its own measured width and placed one font height
					// below the previous line.
					Point point = new Point(bounds.Left + (bounds.Width - line.Width) / 2, bounds.Top + i * height);
					TextRenderer.DrawText(graphics, line.Text, font, point, foreground, textFormatFlags);
					foreach (Rectangle item in line.Highlights)
					{
						// Highlight rectangles are relative to the line origin, so they are moved
						// by the same point the text was drawn at.
						Rectangle highlight = item;
						highlight.Offset(point);
						GraphicsState gstate = graphics.Save();
						try
						{
							// Clipping to the match and redrawing the whole line in black recolors
							// just the matched glyphs over the fill. Restoring the saved state
							// resets the clip for the next rectangle.
							graphics.SetClip(highlight, CombineMode.Intersect);
							graphics.FillRectangle(solidBrush, highlight);
							TextRenderer.DrawText(graphics, line.Text, font, point, Color.Black, textFormatFlags);
						}
						finally
						{
							graphics.Restore(gstate);
						}
					}
				}
			}
		}

		private CachedLayout GetLayout(Graphics graphics, string text, Font font, Size size, TextFormatFlags flags)
		{
			SizeF sizeF = new SizeF(graphics.DpiX, graphics.DpiY);
			// The font is compared by reference, so a different Font instance with equal settings
			// still clears the cache.
			if (cachedFont != font || cachedSize != size || cachedDpi != sizeF || cachedFlags != flags)
			{
				layoutsByText.Clear();
				layoutOrder.Clear();
				cachedFont = font;
				cachedSize = size;
				cachedDpi = sizeF;
				cachedFlags = flags;
			}
			// On a cache hit the node moves to the front, so it is evicted last.
			if (layoutsByText.TryGetValue(text, out LinkedListNode<CachedLayout> value))
			{
				layoutOrder.Remove(value);
				layoutOrder.AddFirst(value);
				return value.Value;
			}
			List<TextLine> lines = WrapLines(graphics, text, font, size.Width, size.Height, flags);
			foreach (TextLine item in lines)
			{
				// Widths are measured once here and reused for centering on every Draw.
				item.Width = MeasureWidth(graphics, item.Text, font, flags);
			}
			CachedLayout result = new CachedLayout(text, lines);
			layoutsByText.Add(text, layoutOrder.AddFirst(result));
			// Each call adds only one layout, so removing the single least recently used entry
			// keeps the count at MaxCachedLayouts.
			if (layoutsByText.Count > MaxCachedLayouts)
			{
				layoutsByText.Remove(layoutOrder.Last.Value.Text);
				layoutOrder.RemoveLast();
			}
			return result;
		}

		private static void UpdateHighlights(Graphics graphics, CachedLayout layout, string findText, Font font, TextFormatFlags flags)
		{
			// Null, empty and whitespace-only search texts all become empty, so they compare equal
			// to a layout already drawn without highlights.
			findText = (string.IsNullOrWhiteSpace(findText) ? string.Empty : findText);
			if (layout.HighlightText == findText)
			{
				return;
			}
			// Matches are positions in the full text. Each line's segments translate them into
			// positions in the line's displayed text, which differ after an ellipsis.
			List<CharacterRange> matches = FindMatches(layout.Text, findText);
			foreach (TextLine line in layout.Lines)
			{
				line.Highlights.Clear();
				foreach (CharacterRange item in matches)
				{
					foreach (LineSegment segment in line.Segments)
					{
						// Computes the overlap of a match with a segment in source positions. For
						// example, match 8..12 and a segment at source 10 with length 6 give
						// 10..12.
						int overlapStart = Math.Max(item.First, segment.Source);
						int overlapEnd = Math.Min(item.First + item.Length, segment.Source + segment.Length);
						if (overlapStart < overlapEnd)
						{
							int displayStart = segment.Display + (overlapStart - segment.Source);
							// Pixel edges come from measuring the displayed prefix up to each end
							// of the overlap, so the rectangle follows the text as it is drawn.
							int left = MeasureWidth(graphics, line.Text.Substring(0, displayStart), font, flags);
							int right = MeasureWidth(graphics, line.Text.Substring(0, displayStart + (overlapEnd - overlapStart)), font, flags);
							line.Highlights.Add(new Rectangle(left, 0, right - left, font.Height));
						}
					}
				}
			}
			layout.HighlightText = findText;
		}

		private static List<CharacterRange> FindMatches(string text, string findText)
		{
			List<CharacterRange> matches = new List<CharacterRange>();
			if (string.IsNullOrWhiteSpace(findText))
			{
				return matches;
			}
			int searchStart = 0;
			// Matches never overlap, because the search resumes at the end of each found match.
			// For example, "aa" in "aaaa" gives 0 and 2.
			while (searchStart <= text.Length - findText.Length)
			{
				int matchIndex = text.IndexOf(findText, searchStart, StringComparison.OrdinalIgnoreCase);
				if (matchIndex < 0)
				{
					break;
				}
				matches.Add(new CharacterRange(matchIndex, findText.Length));
				searchStart = matchIndex + findText.Length;
			}
			return matches;
		}

		/// <summary>
		/// Soft-wraps text into lines that fit the target width. Unlike TextRenderer's word
		/// wrap, an unbroken run longer than the width (a long file name) is split at the
		/// largest part that fits rather than drawn as a single overflowing line.
		/// </summary>
		private static List<TextLine> WrapLines(Graphics graphics, string text, Font font, int width, int maxLines, TextFormatFlags flags)
		{
			List<TextLine> lines = new List<TextLine>();
			int lineStart = 0;
			while (lineStart < text.Length)
			{
				string remaining = text.Substring(lineStart);
				if (MeasureWidth(graphics, remaining, font, flags) <= width)
				{
					lines.Add(new TextLine(remaining, lineStart));
					break;
				}
				// When only one line of budget is left, the rest goes into a single ellipsized
				// line instead of being wrapped further.
				if (lines.Count == maxLines - 1)
				{
					lines.Add(EllipsizeLine(graphics, text, lineStart, font, width, flags));
					break;
				}
				// At least one character is taken even if none fits, so the loop always advances.
				int fitLength = Math.Max(1, FindLongestFit(remaining.Length, n => MeasureWidth(graphics, remaining.Substring(0, n), font, flags) <= width));
				// Looks back from the last fitting character for a space, underscore, hyphen or
				// dot. The break is used only if it lies in the second half of the fit, and the
				// separator stays on the current line. For example, a fit of 20 with a dot at 14
				// gives 15 characters; a dot at 5 is ignored.
				int breakIndex = remaining.LastIndexOfAny(new char[4] { ' ', '_', '-', '.' }, fitLength - 1, fitLength - 1);
				if (breakIndex >= fitLength / 2)
				{
					fitLength = breakIndex + 1;
				}
				lines.Add(new TextLine(remaining.Substring(0, fitLength), lineStart));
				lineStart += fitLength;
			}
			return lines;
		}

		/// <summary>Cuts the rest of the text with an ellipsis so that it fits, keeping a short file extension visible at the end.</summary>
		private static TextLine EllipsizeLine(Graphics graphics, string text, int position, Font font, int width, TextFormatFlags flags)
		{
			// The extension is kept only if it is 1 to 8 characters long, dot included, and starts
			// at or after position. This way it never repeats text already placed on earlier
			// lines.
			string extension = Path.GetExtension(text);
			if (string.IsNullOrEmpty(extension) || extension.Length > 8 || text.Length - extension.Length < position)
			{
				extension = string.Empty;
			}
			int available = text.Length - extension.Length - position;
			string suffix = Ellipsis + extension;
			// Finds the longest part of the remaining text that still fits with the ellipsis and
			// extension appended; this can be zero.
			int fitLength = FindLongestFit(available, n => MeasureWidth(graphics, text.Substring(position, n) + suffix, font, flags) <= width);
			// The first segment covers only the kept prefix, so matches inside the cut text get no
			// highlight.
			TextLine result = new TextLine(text.Substring(position, fitLength) + suffix, position, fitLength);
			if (extension.Length > 0)
			{
				// The second segment maps the extension's source position to its display position
				// after the ellipsis.
				result.Segments.Add(new LineSegment(fitLength + Ellipsis.Length, text.Length - extension.Length, extension.Length));
			}
			return result;
		}

		/// <summary>Binary-searches the longest length, up to max, whose text still fits the target width.</summary>
		private static int FindLongestFit(int max, Func<int, bool> fits)
		{
			int low = 0;
			int high = max;
			while (low < high)
			{
				// Rounding the midpoint up keeps the loop finishing when fits succeeds, and the
				// search relies on every length below a fitting one also fitting. For example,
				// with max 10 and lengths up to 6 fitting, it tries 5, 8, 6 and 7, then returns 6.
				int middle = (low + high + 1) / 2;
				if (fits(middle))
				{
					low = middle;
				}
				else
				{
					high = middle - 1;
				}
			}
			return low;
		}

		private static int MeasureWidth(Graphics graphics, string text, Font font, TextFormatFlags flags)
		{
			// An empty string reports zero width without calling TextRenderer.
			if (text.Length != 0)
			{
				// With an unbounded size and SingleLine always in the flags, this gives the text's
				// natural width on one line.
				return TextRenderer.MeasureText(graphics, text, font, new Size(int.MaxValue, int.MaxValue), flags).Width;
			}
			return 0;
		}

		/// <summary>
		/// Represents one displayed line. GetLayout fills in Width, and UpdateHighlights fills in
		/// Highlights.
		/// </summary>
		private sealed class TextLine
		{
			public TextLine(string text, int source)
				: this(text, source, text.Length)
			{
			}

			public TextLine(string text, int source, int length)
			{
				Text = text;
				// The first segment maps display offset 0 to the line's start in the full text.
				Segments = new List<LineSegment> { new LineSegment(0, source, length) };
			}

			public string Text { get; }

			public int Width { get; set; }

			public List<Rectangle> Highlights { get; } = new List<Rectangle>();

			public List<LineSegment> Segments { get; }
		}

		private sealed class CachedLayout
		{
			public CachedLayout(string text, List<TextLine> lines)
			{
				Text = text;
				Lines = lines;
			}

			public string Text { get; }

			public List<TextLine> Lines { get; }

			/// <summary>
			/// Holds the search text the Highlights were last computed for; it is null until
			/// UpdateHighlights first runs.
			/// </summary>
			public string HighlightText { get; set; }
		}

		/// <summary>
		/// Maps a run of Length characters starting at Source in the full text to offset Display in
		/// a line's text.
		/// </summary>
		private struct LineSegment
		{
			public LineSegment(int display, int source, int length)
			{
				Display = display;
				Source = source;
				Length = length;
			}

			public int Display { get; }

			public int Source { get; }

			public int Length { get; }
		}
	}
}
