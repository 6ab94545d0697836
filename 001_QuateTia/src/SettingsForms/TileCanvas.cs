/*
 * Stores captured pixels in 256-by-256 tiles that are created on first write. Each int holds RGB
 * in its low 24 bits and a mark in its top byte, and zero means an empty pixel. Paste and
 * ClearMarks change pixels and then call UpdateZones, which rebuilds the colour and luminance
 * averages of every cell they touched. ToLuminanceGrid and RenderScaled read only those averages,
 * while ToShortGrid, Export and FillGaps read the pixels directly. The marks rank writers: solid
 * and clearable pixels replace anything, weak pixels replace only empty or soft ones, and soft
 * pixels fill only empty ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using Frame = global::ImageEditor.Frame;
namespace SettingsForms
{
    /// <summary>
    /// Unbounded, sparse pixel surface stored as square tiles, with a coarser grid of cells whose averaged colour and
    /// luminance are kept in zones of <see cref="ZoneEdge"/> by <see cref="ZoneEdge"/> cells.
    /// </summary>
    internal sealed class TileCanvas
    {
        /// <summary>
        /// Edge of a pixel tile.
        /// </summary>
        private const int TileEdge = 256;

        /// <summary>
        /// Edge of a zone, in cells.
        /// </summary>
        private const int ZoneEdge = 64;

        /// <summary>
        /// The bits holding a pixel's mark.
        /// </summary>
        private const int AlphaMask = unchecked((int)0xFF000000);

        /// <summary>
        /// Mark of a pixel written unconditionally.
        /// </summary>
        private const int SolidMark = unchecked((int)0xFF000000);

        /// <summary>
        /// Mark of a pixel written only over an empty or softly marked pixel.
        /// </summary>
        private const int WeakMark = unchecked((int)0xFE000000);

        /// <summary>
        /// Mark of a pixel that <see cref="ClearMarks(Rectangle)"/> erases.
        /// </summary>
        private const int ClearableMark = unchecked((int)0xFD000000);

        /// <summary>
        /// Mark of a pixel written by gap filling.
        /// </summary>
        private const int FillMark = unchecked((int)0xFC000000);

        /// <summary>
        /// Mark of a pixel written only over an empty pixel.
        /// </summary>
        private const int SoftMark = unchecked((int)0xFB000000);

        /// <summary>
        /// The RGB bits of a pixel.
        /// </summary>
        private const int ColorMask = 0x00FFFFFF;

        /// <summary>
        /// Pixel tiles keyed by TileKey of their tile coordinates; a missing key reads as a tile of
        /// empty pixels.
        /// </summary>
        private readonly Dictionary<long, int[]> tiles = new Dictionary<long, int[]>();
        /// <summary>
        /// Cell averages keyed by TileKey of zone coordinates, each zone covering ZoneEdge by
        /// ZoneEdge cells.
        /// </summary>
        private readonly Dictionary<long, Zone> zones = new Dictionary<long, Zone>();
        /// <summary>
        /// Cell edge in pixels, separate from the 256-pixel TileEdge; AlignToTiles, UpdateZones and
        /// RenderScaled use it to map pixels to cells.
        /// </summary>
        private readonly int tileSize;
        /// <summary>
        /// Stays empty until the first Paste or drawn PasteOverlay row, then grows as the union of
        /// every rectangle they write.
        /// </summary>
        private Rectangle dirtyArea = Rectangle.Empty;

        /// <summary>
        /// Surface whose cells are <paramref name="factor"/> by <paramref name="factor"/> pixels.
        /// </summary>
        public TileCanvas(int factor)
        {
            this.tileSize = factor;
        }

        /// <summary>
        /// The cell factor passed to the constructor, not the edge of a storage tile.
        /// </summary>
        public int TileSize => this.tileSize;

        /// <summary>
        /// Bounds of everything written so far, <see cref="Rectangle.Empty"/> for nothing written yet.
        /// </summary>
        public Rectangle DirtyArea => this.dirtyArea;

        /// <summary>
        /// Whether nothing has been written yet.
        /// </summary>
        public bool IsClean => this.dirtyArea.IsEmpty;

        /// <summary>
        /// Writes a frame at the given position, each pixel marked according to its class.
        /// </summary>
        public void Paste(Frame frame, Point position, byte[] classes)
        {
            int width = frame.Width;
            int height = frame.Height;
            // The classes array is indexed like these pixels, row-major by frame width, so it
            // needs at least Width times Height entries.
            int[] pixels = frame.aigk;

            for (int row = 0; row < height; row++)
            {
                // FloorDiv keeps negative positions in the right tile: y = -1 gives tile -1 and
                // row 255 within it.
                var tileY = FloorDiv(position.Y + row, TileEdge);
                var cellY = position.Y + row - tileY * TileEdge;
                for (int column = 0; column < width;)
                {
                    int tileX = FloorDiv(position.X + column, TileEdge);
                    int cellX = position.X + column - tileX * TileEdge;
                    // A run stops at the tile's right edge so each pass stays inside one tile
                    // array: at X 250 with width 20, the first run is 6 pixels in tile 0, the next
                    // 14 in tile 1 from cell 0.
                    int run = Math.Min(width - column, TileEdge - cellX);
                    var tile = this.GetTile(tileX, tileY, true);
                    int from = cellY * TileEdge + cellX;
                    int source = row * width + column;
                    for (int pixel = 0; pixel < run; pixel++)
                    {
                        var i = from + pixel;
                        // The frame's own top byte is dropped; the mark depends only on the
                        // pixel's class.
                        var value = pixels[source + pixel] & ColorMask;
                        // Class values without a case leave the canvas pixel unchanged.
                        switch (classes[source + pixel])
                        {
                            // Class 3 replaces any pixel, and a later ClearMarks over this spot
                            // can erase it again.
                            case 3:
                                tile[i] = value | ClearableMark;
                                break;
                            // Class 1 replaces only empty or soft pixels, so solid, clearable,
                            // fill and earlier weak pixels are kept.
                            case 1:
                                var mark = tile[i] & AlphaMask;
                                if (mark == 0 || mark == SoftMark)
                                {
                                    tile[i] = value | WeakMark;
                                }
                                break;
                            // Class 4 fills only empty pixels and never hides anything written
                            // before.
                            case 4:
                                if ((tile[i] & AlphaMask) == 0)
                                {
                                    tile[i] = value | SoftMark;
                                }
                                break;
                            case 2:
                                // Class 2 replaces any pixel.
                                tile[i] = value | SolidMark;
                                break;
                        }
                    }
                    column += run;
                }
            }

            // The whole frame rectangle counts as written, even where classes left pixels
            // unchanged.
            var area = new Rectangle(position, new Size(width, height));
            this.dirtyArea = this.dirtyArea.IsEmpty ? area : Rectangle.Union(this.dirtyArea, area);
            // Averages are rebuilt only after all pixels are in place, so each touched cell is
            // computed once from its final pixels.
            this.UpdateZones(area);
        }

        /// <summary>
        /// Erases the pixels of <paramref name="area"/> that carry the clearable mark.
        /// </summary>
        public void ClearMarks(Rectangle area)
        {
            for (int y = area.Top; y < area.Bottom; y++)
            {
                var tileY = FloorDiv(y, TileEdge);
                var cellY = y - tileY * TileEdge;
                for (int x = area.Left; x < area.Right; x++)
                {
                    var tileX = FloorDiv(x, TileEdge);
                    // Tiles are looked up without creation, so clearing over unwritten space
                    // allocates nothing.
                    var tile = this.GetTile(tileX, tileY, false);
                    if (tile == null)
                    {
                        continue;
                    }
                    var i = cellY * TileEdge + x - tileX * TileEdge;
                    // Only clearable marks are erased; pixels of every other class keep their
                    // value.
                    if ((tile[i] & AlphaMask) == ClearableMark)
                    {
                        // Zero is the empty state that the weak and soft rules in Paste test for.
                        tile[i] = 0;
                    }
                }
            }

            // Cleared cells drop out of their averages, or go back to NaN when nothing is left,
            // while DirtyArea keeps its size.
            this.UpdateZones(area);
        }

        /// <summary>
        /// Writes the non-zero pixels of an overlay at <paramref name="origin"/>, keeping what lies under its zero
        /// pixels. Rows without any drawn pixel are skipped.
        /// </summary>
        public void PasteOverlay(Point origin, int[] overlay, int width, int height)
        {
            // One buffer is reused for every drawn row.
            var row = new int[width];
            for (int y = 0; y < height; y++)
            {
                var drawn = false;
                // The scan stops at the first non-zero value; an all-zero row is neither read,
                // written nor added to DirtyArea.
                for (int x = 0; x < width && !drawn; x++)
                {
                    drawn = overlay[y * width + x] != 0;
                }
                if (!drawn)
                {
                    continue;
                }
                // Reading the current pixels first lets the full row be written back while keeping
                // what lies under zero overlay pixels.
                this.ReadRow(origin.Y + y, origin.X, width, row);
                for (int x = 0; x < width; x++)
                {
                    var value = overlay[y * width + x];
                    if (value != 0)
                    {
                        // The overlay's top byte is replaced by the solid mark, so any non-zero
                        // value becomes a written pixel that later writes of every class except 1
                        // and 4 can replace.
                        row[x] = value & ColorMask | SolidMark;
                    }
                }
                // WriteRow creates tiles as needed.
                this.WriteRow(origin.Y + y, origin.X, row, 0, width);
                var area = new Rectangle(origin.X, origin.Y + y, width, 1);
                // Each drawn row adds a one-pixel-high rectangle to DirtyArea.
                this.dirtyArea = this.dirtyArea.IsEmpty ? area : Rectangle.Union(this.dirtyArea, area);
            }
        }

        /// <summary>
        /// Fills gaps of at most <paramref name="maxGap"/> empty pixels inside <paramref name="area"/>: first
        /// vertically, then towards the top and bottom edges when the first or last mark of a column lies within
        /// three times <paramref name="maxGap"/>, then horizontally, each half of a horizontal gap taking the colour
        /// of its nearer side.
        /// </summary>
        public void FillGaps(Rectangle area, int maxGap)
        {
            // Pixels filled here change neither DirtyArea nor the cell averages until a later
            // Paste or ClearMarks rebuilds those cells.
            var width = area.Width;
            // original holds the current row; last and lastRow keep, per column, the row and pixel
            // of the latest mark seen, first and firstRow those of the topmost mark.
            var original = new int[width];
            var last = new int[width];
            var lastRow = new int[width];
            var first = new int[width];
            var firstRow = new int[width];
            for (int x = 0; x < width; x++)
            {
                // int.MinValue means the column has shown no mark yet.
                last[x] = int.MinValue;
                first[x] = int.MinValue;
            }

            for (int y = area.Top; y < area.Bottom; y++)
            {
                // Rows are read before any fill lands, and fills go only to rows above the current
                // one, so filled pixels never act as marks in this pass.
                this.ReadRow(y, area.Left, width, original);
                for (int x = 0; x < width; x++)
                {
                    if ((original[x] & AlphaMask) == 0)
                    {
                        continue;
                    }
                    // fill the vertical gap since the previous mark of this column
                    if (last[x] != int.MinValue && y - last[x] - 1 <= maxGap && last[x] + 1 < y)
                    {
                        // The gap takes the colour of the mark above it: with maxGap 2, marks at
                        // rows 10 and 13 fill rows 11 and 12 with row 10's colour, while marks at
                        // rows 10 and 14 leave the three rows between them empty.
                        var fill = lastRow[x] & ColorMask | FillMark;
                        for (int gap = last[x] + 1; gap < y; gap++)
                        {
                            this.SetPixel(area.Left + x, gap, fill);
                        }
                    }
                    // Set once, at the first marked row met scanning down, which is the column's
                    // topmost mark.
                    if (first[x] == int.MinValue)
                    {
                        first[x] = y;
                        firstRow[x] = original[x];
                    }
                    last[x] = y;
                    lastRow[x] = original[x];
                }
            }

            // The edges reach three times as far as inner gaps and are filled with the colour of
            // the single mark beside them.
            var reach = 3 * maxGap;
            for (int x = 0; x < width; x++)
            {
                // Columns without any mark stay empty.
                if (first[x] == int.MinValue)
                {
                    continue;
                }

                // With maxGap 2 and Top 0, a first mark at row 5 lies within 6 rows, so rows 0 to
                // 4 take its colour; a first mark at row 7 leaves the top empty.
                if (first[x] > area.Top && first[x] - area.Top <= reach)
                {
                    var fill = firstRow[x] & ColorMask | FillMark;
                    for (int gap = area.Top; gap < first[x]; gap++)
                    {
                        this.SetPixel(area.Left + x, gap, fill);
                    }
                }

                // The bottom gap runs from the last mark to the area's last row, Bottom - 1, with
                // the same reach.
                if (last[x] < area.Bottom - 1 && area.Bottom - 1 - last[x] <= reach)
                {
                    var fill = lastRow[x] & ColorMask | FillMark;
                    for (int gap = last[x] + 1; gap < area.Bottom; gap++)
                    {
                        this.SetPixel(area.Left + x, gap, fill);
                    }
                }
            }

            // Rows are read again so vertical and edge fills already written count as marks.
            var updated = new int[width];
            for (int y = area.Top; y < area.Bottom; y++)
            {
                this.ReadRow(y, area.Left, width, updated);
                var changed = false;
                for (int x = 0; x < width;)
                {
                    if ((updated[x] & AlphaMask) == 0)
                    {
                        int start = x;
                        while (x < width && (updated[x] & AlphaMask) == 0)
                        {
                            x++;
                        }
                        // Gaps touching the area's left or right edge have only one neighbour and
                        // stay empty, as do gaps longer than maxGap.
                        if (start > 0 && x < width && x - start <= maxGap)
                        {
                            var left = updated[start - 1] & ColorMask | FillMark;
                            var right = updated[x] & ColorMask | FillMark;
                            // For a gap from 4 to 7, half is 5: pixel 4 takes the left colour and
                            // pixels 5 and 6 the right, so in an odd gap the right side gets the
                            // extra pixel.
                            var half = start + (x - start) / 2;
                            for (int p = start; p < x; p++)
                            {
                                updated[p] = p < half ? left : right;
                            }
                            changed = true;
                        }
                        continue;
                    }
                    x++;
                }
                // Rows without a filled gap are not written back.
                if (changed)
                {
                    this.WriteRow(y, area.Left, updated, 0, width);
                }
            }
        }

        /// <summary>
        /// The class of each pixel of <paramref name="area"/>, row-major, -1 for an empty pixel.
        /// </summary>
        public short[] ToShortGrid(Rectangle area)
        {
            // Row-major, area.Width entries per row.
            short[] classes = new short[area.Width * area.Height];
            var row = new int[area.Width];
            for (int y = 0; y < area.Height; y++)
            {
                this.ReadRow(area.Top + y, area.Left, area.Width, row);
                for (int x = 0; x < area.Width; x++)
                {
                    var value = row[x];
                    // Any non-zero mark counts as written; the full value, mark included, is
                    // passed to Frame.dhx.
                    classes[y * area.Width + x] = (value & AlphaMask) != 0 ? (short)Frame.dhx(value) : (short)-1;
                }
            }

            return classes;
        }

        /// <summary>
        /// The luminance of each cell of <paramref name="cells"/>, row-major, NaN where nothing was recorded.
        /// </summary>
        public float[] ToLuminanceGrid(Rectangle cells)
        {
            float[] luminances = new float[cells.Width * cells.Height];
            for (var y = 0; y < cells.Height; y++)
            {
                for (var x = 0; x < cells.Width; x++)
                {
                    // Coordinates here are cells, as AlignToTiles produces, and the lookup creates
                    // no zone; cells of an existing zone that hold no written pixel also read NaN.
                    var zone = this.GetZone(cells.Left + x, cells.Top + y, false);
                    luminances[y * cells.Width + x] = zone == null
                        ? float.NaN
                        : zone.Luminances[ZoneIndex(cells.Left + x, cells.Top + y)];
                }
            }

            return luminances;
        }

        /// <summary>
        /// The rectangle of cells covering a pixel area.
        /// </summary>
        public Rectangle AlignToTiles(Rectangle area)
        {
            // With factor 4 and a pixel area from X -3 to Right 7, x0 is FloorDiv(-3, 4) = -1 and
            // x1 is FloorDiv(6, 4) = 1, giving cells -1 to 1, three wide.
            var x0 = FloorDiv(area.Left, this.TileSize);
            var y0 = FloorDiv(area.Top, this.TileSize);
            var x1 = FloorDiv(area.Right - 1, this.TileSize);
            var y1 = FloorDiv(area.Bottom - 1, this.TileSize);
            return Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
        }

        /// <summary>
        /// The written area scaled down to fit <paramref name="maxSize"/>, each target pixel the average colour of
        /// the cells it covers, and <paramref name="scale"/> the scale applied; null when nothing is written.
        /// </summary>
        public Bitmap RenderScaled(Size maxSize, out double scale)
        {
            scale = 0;
            var area = this.dirtyArea;
            if (area.IsEmpty || maxSize.Width <= 0 || maxSize.Height <= 0)
            {
                return null;
            }

            // Scale never exceeds 1, so the preview only shrinks: a 1000 by 500 area with maxSize
            // 250 by 250 gets min(0.25, 0.5) = 0.25 and a 250 by 125 bitmap.
            scale = Math.Min(1, Math.Min((double)maxSize.Width / area.Width, (double)maxSize.Height / area.Height));
            // Rounding is kept from reaching zero so a very thin area still yields a one-pixel
            // bitmap.
            var width = Math.Max(1, (int)Math.Round(area.Width * scale));
            var height = Math.Max(1, (int)Math.Round(area.Height * scale));
            var factor = this.TileSize;

            var pixels = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                // Output row y covers source rows from y / scale to just before (y + 1) / scale;
                // at scale 0.25 output row 3 covers rows 12 to 15 below Top, which with factor 4
                // is the single cell row 3 below Top's cell.
                var fromY = area.Top + (int)(y / scale);
                var tileY = FloorDiv(fromY, factor);
                // Math.Max keeps at least one cell row when the range would otherwise end before
                // it starts.
                var toY = Math.Max(tileY, FloorDiv(area.Top + (int)((y + 1) / scale) - 1, factor));
                for (int x = 0; x < width; x++)
                {
                    var fromX = area.Left + (int)(x / scale);
                    var tileX = FloorDiv(fromX, factor);
                    var toX = Math.Max(tileX, FloorDiv(area.Left + (int)((x + 1) / scale) - 1, factor));
                    // The colour comes from zone averages rather than raw pixels, so it reflects
                    // the last UpdateZones over those cells.
                    pixels[y * width + x] = this.AverageZones(tileX, tileY, toX, toY);
                }
            }

            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            // Rows are copied one at a time because the stride can be larger than the width times
            // four bytes.
            var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(pixels, y * width, IntPtr.Add(data.Scan0, y * data.Stride), width);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }

            return bitmap;
        }

        /// <summary>
        /// The pixels of <paramref name="area"/> as a bitmap, every written pixel fully opaque, empty pixels
        /// transparent. Null for an empty area.
        /// </summary>
        public Bitmap Export(Rectangle area)
        {
            // Negative or zero sizes give null rather than a bitmap.
            if (area.Width <= 0 || area.Height <= 0)
            {
                return null;
            }
            var bitmap = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppArgb);
            var data = bitmap.LockBits(new Rectangle(0, 0, area.Width, area.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new int[area.Width];
                for (int y = 0; y < area.Height; y++)
                {
                    this.ReadRow(area.Top + y, area.Left, area.Width, row);
                    for (int x = 0; x < row.Length; x++)
                    {
                        // Any mark counts; it is replaced by full alpha, so every class looks the
                        // same in the export and empty pixels stay transparent.
                        if ((row[x] & 0xFF000000) != 0)
                        {
                            row[x] |= unchecked((int)0xFF000000);
                        }
                    }
                    Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), area.Width);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }

        /// <summary>
        /// Floor division by <paramref name="divisor"/>, which stays positive, negative coordinates map to negative
        /// tiles.
        /// </summary>
        internal static int FloorDiv(int value, int divisor)
        {
            // The divisor must be positive: -1 gives -1, -256 gives -1 and -257 gives -2, where
            // plain division would round towards zero.
            return value >= 0 ? value / divisor : -((-value + divisor - 1) / divisor);
        }

        private static long TileKey(int x, int y)
        {
            // y is cast to uint so its sign bits stay out of the upper half where x lives, giving
            // each pair a distinct key; zones reuse the same key scheme.
            return ((long)x << 32) | (uint)y;
        }

        private static int ZoneIndex(int cx, int cy)
        {
            // Position of a cell inside its zone, row-major: cell (-1, 5) lies in zone column -1
            // at local x 63, row 5, so index 5 * 64 + 63 = 383.
            return (cy - FloorDiv(cy, ZoneEdge) * ZoneEdge) * ZoneEdge + cx - FloorDiv(cx, ZoneEdge) * ZoneEdge;
        }

        private int[] GetTile(int tx, int ty, bool create)
        {
            var key = TileKey(tx, ty);
            // Returns null for a missing tile when create is false.
            if (!this.tiles.TryGetValue(key, out int[] tile) && create)
            {
                // A new tile starts all zero, meaning every pixel is empty.
                tile = new int[TileEdge * TileEdge];
                this.tiles.Add(key, tile);
            }

            return tile;
        }

        private void SetPixel(int x, int y, int value)
        {
            var cx = FloorDiv(x, TileEdge);
            var cy = FloorDiv(y, TileEdge);
            // Always creates the tile, so filling into unwritten space allocates it.
            var tile = this.GetTile(cx, cy, true);
            tile[(y - cy * TileEdge) * TileEdge + x - cx * TileEdge] = value;
        }

        private void WriteRow(int y, int x, int[] source, int sourceOffset, int count)
        {
            // y is fixed, so the row stays within one row of tiles and only the column tile
            // changes per run.
            int cy = FloorDiv(y, TileEdge), ry = y - cy * TileEdge;
            while (count > 0)
            {
                var cx = FloorDiv(x, TileEdge);
                var rx = x - cx * TileEdge;
                var run = Math.Min(count, TileEdge - rx);
                // Values are copied as given, marks included, creating tiles along the way.
                Array.Copy(source, sourceOffset, this.GetTile(cx, cy, true), ry * TileEdge + rx, run);
                x += run;
                sourceOffset += run;
                count -= run;
            }
        }

        private void ReadRow(int y, int x, int count, int[] target)
        {
            int cy = FloorDiv(y, TileEdge), ry = y - cy * TileEdge;
            var offset = 0;
            while (count > 0)
            {
                var cx = FloorDiv(x, TileEdge);
                var rx = x - cx * TileEdge;
                var run = Math.Min(count, TileEdge - rx);
                // A missing tile reads as zeros and is not created.
                if (this.tiles.TryGetValue(TileKey(cx, cy), out int[] tile))
                {
                    Array.Copy(tile, ry * TileEdge + rx, target, offset, run);
                }
                else
                {
                    Array.Clear(target, offset, run);
                }

                x += run;
                offset += run;
                count -= run;
            }
        }

        /// <summary>
        /// The zone containing the cell, created on demand when <paramref name="create"/> is set.
        /// </summary>
        private Zone GetZone(int cx, int cy, bool create)
        {
            // Cell coordinates map to zone coordinates by floor division, so negative cells land
            // in negative zones.
            var key = TileKey(FloorDiv(cx, ZoneEdge), FloorDiv(cy, ZoneEdge));
            if (!this.zones.TryGetValue(key, out Zone zone) && create)
            {
                zone = new Zone();
                this.zones.Add(key, zone);
            }

            return zone;
        }

        private void UpdateZones(Rectangle area)
        {
            var factor = this.TileSize;
            // Whole cells covering the area are rebuilt, including their pixels outside the area.
            var cells = this.AlignToTiles(area);
            // One read spans every cell column, starting at the first cell's left pixel.
            var span = cells.Width * factor;
            var row = new int[span];
            // every written pixel of a cell counts once towards its average
            var weights = new int[cells.Width];
            var reds = new int[cells.Width];
            var greens = new int[cells.Width];
            var blues = new int[cells.Width];
            for (int cellY = cells.Top; cellY < cells.Bottom; cellY++) {
                Array.Clear(reds, 0, reds.Length);
                Array.Clear(greens, 0, greens.Length);
                Array.Clear(blues, 0, blues.Length);
                Array.Clear(weights, 0, weights.Length);
                // Reads the factor pixel rows that make up this cell row.
                for (int y = cellY * factor; y < (cellY + 1) * factor; y++) {
                    this.ReadRow(y, cells.Left * factor, span, row);
                    for (int j = 0; j < row.Length; j++) {
                        var pixel = row[j];
                        if ((pixel & AlphaMask) == 0) {
                            continue;
                        }
                        var cellX = j / factor;
                        reds[cellX] += (pixel >> 16) & 0xFF;
                        greens[cellX] += (pixel >> 8) & 0xFF;
                        blues[cellX] += pixel & 0xFF;
                        weights[cellX]++;
                    }
                }
                for (int cellX = 0; cellX < cells.Width; cellX++) {
                    var x = cells.Left + cellX;
                    var zone = this.GetZone(x, cellY, true);
                    var cell = ZoneIndex(x, cellY);
                    // A cell with no written pixel is reset, so a cell emptied by ClearMarks stops
                    // counting in previews and luminance grids.
                    if (weights[cellX] == 0) {
                        zone.Luminances[cell] = float.NaN;
                        zone.Colors[cell] = 0;
                        continue;
                    }
                    // Integer division truncates each channel's average.
                    var red = reds[cellX] / weights[cellX];
                    var green = greens[cellX] / weights[cellX];
                    var blue = blues[cellX] / weights[cellX];
                    // Full alpha marks the colour as recorded, which AverageZones tests before
                    // counting the cell.
                    zone.Colors[cell] = unchecked((int)0xFF000000) | red << 16 | green << 8 | blue;
                    // The weights 77, 150 and 29 sum to 256, so the result is on the 0 to 255
                    // scale: pixels (255, 0, 0) and (0, 0, 255) give colour (127, 0, 127) and
                    // luminance (255 * 77 + 255 * 29) / 256 / 2, about 52.8.
                    zone.Luminances[cell] = (float)(reds[cellX] * 77d + greens[cellX] * 150d + blues[cellX] * 29d) / 256f / weights[cellX];
                }
            }
        }

        private int AverageZones(
            int cx0,
            int cy0,
            int cx1,
            int cy1)
        {
            // Bounds are inclusive; each recorded cell counts once, however many pixels it
            // averaged, and 0, a transparent pixel, comes back when no cell is recorded.
            int count = 0, red = 0, green = 0, blue = 0;
            for (int cy = cy0; cy <= cy1; cy++) {
                for (int cx = cx0; cx <= cx1; cx++) {
                    var zone = this.GetZone(cx, cy, false);
                    if (zone == null) {
                        continue;
                    }
                    var color = zone.Colors[ZoneIndex(cx, cy)];
                    // Zero alpha means the cell holds no written pixel, so it is skipped instead
                    // of darkening the average.
                    if ((color & 0xFF000000) == 0) {
                        continue;
                    }
                    red += (color >> 16) & 0xFF;
                    green += (color >> 8) & 0xFF;
                    blue += color & 0xFF;
                    count++;
                }
            }

            return count == 0 ? 0 : unchecked((int)0xFF000000) | (red / count) << 16 | (green / count) << 8 | blue / count;
        }

        /// <summary>
        /// Luminance and average colour of each cell of a zone, row-major.
        /// </summary>
        private sealed class Zone
        {
            private readonly float[] luminances;
            private readonly int[] colors;

            public Zone()
            {
                this.luminances = new float[ZoneEdge * ZoneEdge];
                // Cells start as NaN so a zone created for one cell reports the rest as
                // unrecorded; colours start at zero for the same reason.
                for (int i = 0; i < this.Luminances.Length; i++) {
                    this.Luminances[i] = float.NaN;
                }

                this.colors = new int[ZoneEdge * ZoneEdge];
            }

            public float[] Luminances => this.luminances;

            public int[] Colors => this.colors;
        }
    }
}
