using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ImageEditing
{
  // Sparse raster of ARGB pixels stored in 256x256 tiles that are allocated on demand. The alpha
  // byte tells how a pixel was stamped. A second sparse store keeps per-cell summaries (average
  // colour and luminance) at ScaleFactor pixels per cell, grouped in blocks of 64x64 cells.
  internal sealed class MapRaster
  {
    private const int TileSize = 256;
    private const int CellSize = 64;
    private const int AlphaMask = -16777216;
    private const int OpaqueAlpha = -16777216;
    private const int SuggestionAlpha = -33554432;
    private const int OriginalAlpha = -50331648;
    private const int GapAlpha = -67108864;
    private const int EdgeAlpha = -83886080;
    private const int ColorMask = 16777215;

    private const byte SuggestionClass = 1;
    private const byte SourceClass = 2;
    private const byte OriginalClass = 3;
    private const byte EdgeClass = 4;

    private readonly int scaleFactor;
    private readonly Dictionary<long, int[]> tiles = new Dictionary<long, int[]>();
    private readonly Dictionary<long, CellSummary> cells = new Dictionary<long, CellSummary>();
    private Rectangle dirtyArea = Rectangle.Empty;

    public MapRaster(int factor) { scaleFactor = factor; }
    public int ScaleFactor { get { return scaleFactor; } }
    public Rectangle DirtyArea { get { return dirtyArea; } }
    public bool IsClean { get { return dirtyArea.IsEmpty; } }

    // Stamp a frame: each pixel keeps its colour and gets the alpha of its class. Suggestions
    // only land on empty or edge pixels, edges only on empty pixels.
    public void Paste(et frame, Point position, byte[] classes)
    {
      int w = frame.Width, h = frame.Height;
      int[] fp = frame.ahwk;
      for (int row = 0; row < h; row++)
      {
        int y = position.Y + row;
        int ty = FloorDivide(y, TileSize), ly = y - ty * TileSize;
        int col = 0;
        while (col < w)
        {
          int x = position.X + col;
          int tx = FloorDivide(x, TileSize), lx = x - tx * TileSize;
          // The run is clamped to the tile's right edge so the inner loop writes within one tile.
          int n = Math.Min(w - col, TileSize - lx);
          int[] tile = GetTile(tx, ty, true);
          int target = ly * TileSize + lx, framePos = row * w + col;
          for (int i = 0; i < n; i++)
          {
            int p = fp[framePos + i];
            int classId = p & ColorMask;
            byte cls = classes[framePos + i];
            switch (cls)
            {
              // Source and original pixels overwrite whatever is there, including suggestions and
              // edges. Class codes other than 1 to 4 leave the pixel unchanged.
              case SourceClass:
                tile[target + i] = classId | AlphaMask;
                break;
              case OriginalClass:
                tile[target + i] = classId | OriginalAlpha;
                break;
              case SuggestionClass:
                int cur = tile[target + i] & AlphaMask;
                // Suggestions never overwrite source, original or gap pixels, nor an earlier
                // suggestion.
                if (cur == 0 || cur == EdgeAlpha) tile[target + i] = classId | SuggestionAlpha;
                break;
              case EdgeClass:
                if ((tile[target + i] & AlphaMask) == 0) tile[target + i] = classId | EdgeAlpha;
                break;
            }
          }
          col += n;
        }
      }
      Rectangle area = new Rectangle(position, new Size(w, h));
      // The dirty area only grows; erasing markers does not shrink it.
      dirtyArea = dirtyArea.IsEmpty ? area : Rectangle.Union(dirtyArea, area);
      UpdateCells(area);
    }

    // Erase: clears the pixels stamped with the original-text alpha inside the area.
    public void ResetMarkers(Rectangle area)
    {
      for (int y = area.Top; y < area.Bottom; y++)
      {
        int ty = FloorDivide(y, TileSize), ly = y - ty * TileSize;
        for (int x = area.Left; x < area.Right; x++)
        {
          int tx = FloorDivide(x, TileSize);
          int[] tile = GetTile(tx, ty, false);
          int t = ly * TileSize + (x - tx * TileSize);
          // Missing tiles are not created. Only original-class pixels are cleared and every other
          // class stays.
          if (tile != null && (tile[t] & AlphaMask) == OriginalAlpha) tile[t] = 0;
        }
      }
      UpdateCells(area);
    }

    // Overlay pixels that are not zero land opaque over the existing row; empty rows are skipped.
    public void PasteOverlay(Point origin, int[] overlay, int width, int height)
    {
      int[] row = new int[width];
      for (int y = 0; y < height; y++)
      {
        bool keep = false;
        for (int x = 0; x < width && !keep; x++) keep = overlay[y * width + x] != 0;
        // Skipping rows with no overlay pixel keeps WriteRow from allocating tiles for them.
        if (!keep) continue;
        ReadRow(origin.Y + y, origin.X, width, row);
        for (int x = 0; x < width; x++)
        {
          int p = overlay[y * width + x];
          // Non-zero overlay pixels take the source alpha whatever class was there; zero pixels
          // keep the row value read above.
          if (p != 0) row[x] = (p & ColorMask) | AlphaMask;
        }
        WriteRow(origin.Y + y, origin.X, row, 0, width);
        Rectangle area = new Rectangle(origin.X, origin.Y + y, width, 1);
        dirtyArea = dirtyArea.IsEmpty ? area : Rectangle.Union(dirtyArea, area);
        UpdateCells(area);
      }
    }

    // Bridges empty pixels with the gap alpha. Per column, gaps of at most maxGap between two
    // painted pixels take the upper colour, and runs touching the area's top or bottom edge take
    // the nearest colour when at most 3 * maxGap long. Per row, gaps of at most maxGap between
    // two painted pixels are split in half between the left and right colours.
    public void FillGaps(Rectangle area, int maxGap)
    {
      int w = area.Width;
      int[] row = new int[w];
      int[] lastY = new int[w], lastColor = new int[w], firstY = new int[w], firstColor = new int[w];
      for (int i = 0; i < w; i++) { lastY[i] = int.MinValue; firstY[i] = int.MinValue; }
      for (int y = area.Top; y < area.Bottom; y++)
      {
        ReadRow(y, area.Left, w, row);
        for (int x = 0; x < w; x++)
        {
          if ((row[x] & AlphaMask) == 0) continue;
          int gap = y - lastY[x] - 1;
          // While lastY holds the int.MinValue sentinel the subtraction above wraps, so the
          // sentinel test has to stay in front of the gap bounds.
          if (lastY[x] != int.MinValue && gap > 0 && gap <= maxGap)
          {
            int fill = (lastColor[x] & ColorMask) | GapAlpha;
            // These rows were already read, so filled pixels never count as painted for later rows
            // of the same column.
            for (int gy = lastY[x] + 1; gy < y; gy++) SetPixel(area.Left + x, gy, fill);
          }
          if (firstY[x] == int.MinValue)
          {
            firstY[x] = y;
            firstColor[x] = row[x];
          }
          lastY[x] = y;
          lastColor[x] = row[x];
        }
      }
      // With maxGap 2, a column whose first painted pixel is 6 rows below the top is filled up to
      // the edge; at 7 rows it stays empty.
      int edgeGap = 3 * maxGap;
      for (int x = 0; x < w; x++)
      {
        if (firstY[x] == int.MinValue) continue;
        if (firstY[x] > area.Top && firstY[x] - area.Top <= edgeGap)
        {
          int fill = (firstColor[x] & ColorMask) | GapAlpha;
          for (int gy = area.Top; gy < firstY[x]; gy++) SetPixel(area.Left + x, gy, fill);
        }
        if (lastY[x] < area.Bottom - 1 && area.Bottom - 1 - lastY[x] <= edgeGap)
        {
          int fill = (lastColor[x] & ColorMask) | GapAlpha;
          for (int gy = lastY[x] + 1; gy < area.Bottom; gy++) SetPixel(area.Left + x, gy, fill);
        }
      }
      // This pass runs after the vertical pass and re-reads each row, so horizontal gaps see the
      // vertically bridged pixels. Runs touching the area's left or right edge stay empty.
      for (int y = area.Top; y < area.Bottom; y++)
      {
        ReadRow(y, area.Left, w, row);
        bool changed = false;
        int x = 0;
        while (x < w)
        {
          if ((row[x] & AlphaMask) != 0)
          {
            x++;
            continue;
          }
          int start = x;
          while (x < w && (row[x] & AlphaMask) == 0) x++;
          if (start > 0 && x < w && x - start <= maxGap)
          {
            int left = (row[start - 1] & ColorMask) | GapAlpha;
            int right = (row[x] & ColorMask) | GapAlpha;
            // Odd gaps give the extra pixel to the right colour: a gap of 5 starting at 10 fills
            // 10-11 with the left colour and 12-14 with the right.
            int middle = start + (x - start) / 2;
            for (int i = start; i < x; i++) row[i] = i < middle ? left : right;
            changed = true;
          }
        }
        if (changed) WriteRow(y, area.Left, row, 0, w);
      }
    }

    // Class readout: one code per pixel of the area, -1 where the pixel is empty.
    public short[] ExtractClasses(Rectangle area)
    {
      short[] result = new short[area.Width * area.Height];
      int[] row = new int[area.Width];
      for (int y = 0; y < area.Height; y++)
      {
        ReadRow(area.Top + y, area.Left, area.Width, row);
        int dst = y * area.Width;
        for (int x = 0; x < area.Width; x++)
        {
          int p = row[x];
          result[dst + x] = (p & AlphaMask) != 0 ? (short)et.dgk(p) : (short)-1;
        }
      }
      return result;
    }

    // Luminance per cell over a rectangle in cell coordinates, row-major; NaN where no summary
    // exists or the cell holds no painted pixel.
    public float[] ReadLuminance(Rectangle cells)
    {
      float[] luma = new float[cells.Width * cells.Height];
      for (int cy = 0; cy < cells.Height; cy++)
        for (int cx = 0; cx < cells.Width; cx++)
        {
          // The parameter named cells hides the field here; GetCell still looks up the summary
          // dictionary.
          CellSummary c = GetCell(cells.Left + cx, cells.Top + cy, false);
          luma[cy * cells.Width + cx] = c == null ? float.NaN : c.Luminance[CellIndex(cells.Left + cx, cells.Top + cy)];
        }
      return luma;
    }

    // The cells (in cell coordinates) that cover the pixel area.
    public Rectangle AlignToTiles(Rectangle area)
    {
      // With ScaleFactor 4, pixels 5 to 12 give cells 1 to 3. Right - 1 is used because Right is
      // exclusive.
      int x0 = FloorDivide(area.Left, ScaleFactor), y0 = FloorDivide(area.Top, ScaleFactor);
      int x1 = FloorDivide(area.Right - 1, ScaleFactor), y1 = FloorDivide(area.Bottom - 1, ScaleFactor);
      return Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
    }

    // Downscaled copy of the dirty area, built from the cell summaries and bounded by maxSize.
    // scale receives the output-pixels-per-raster-pixel ratio. Null when nothing was painted.
    public Bitmap CreateThumbnail(Size maxSize, out double scale)
    {
      scale = 0;
      Rectangle rect = dirtyArea;
      if (rect.IsEmpty || maxSize.Width <= 0 || maxSize.Height <= 0) return null;
      // Capped at 1 so the thumbnail never enlarges. A 1000x500 dirty area fitted into 200x200
      // gives scale 0.2 and a 200x100 image, with each output pixel covering 5 raster pixels.
      scale = Math.Min(1.0, Math.Min((double)maxSize.Width / rect.Width, (double)maxSize.Height / rect.Height));
      int ow = Math.Max(1, (int)Math.Round(rect.Width * scale)), oh = Math.Max(1, (int)Math.Round(rect.Height * scale));
      int[] pixel = new int[ow * oh];
      int span = ScaleFactor;
      for (int cy = 0; cy < oh; cy++)
      {
        int y0 = FloorDivide(rect.Top + (int)(cy / scale), span);
        // Max keeps at least one cell per output pixel when a step covers fewer raster pixels than
        // a cell.
        int y1 = Math.Max(y0, FloorDivide(rect.Top + (int)((cy + 1) / scale) - 1, span));
        for (int cx = 0; cx < ow; cx++)
        {
          int x0 = FloorDivide(rect.Left + (int)(cx / scale), span);
          int x1 = Math.Max(x0, FloorDivide(rect.Left + (int)((cx + 1) / scale) - 1, span));
          pixel[cy * ow + cx] = AverageCells(x0, y0, x1, y1);
        }
      }
      Bitmap bitmap = new Bitmap(ow, oh, PixelFormat.Format32bppArgb);
      BitmapData data = bitmap.LockBits(new Rectangle(0, 0, ow, oh), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
      try
      {
        for (int y = 0; y < oh; y++)
          System.Runtime.InteropServices.Marshal.Copy(pixel, y * ow, IntPtr.Add(data.Scan0, y * data.Stride), ow);
      }
      finally { bitmap.UnlockBits(data); }
      return bitmap;
    }

    // Export the area as a 32bpp image; painted pixels become opaque, empty ones transparent.
    public Bitmap Export(Rectangle area)
    {
      if (area.Width <= 0 || area.Height <= 0) return null;
      Bitmap bitmap = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppArgb);
      BitmapData data = bitmap.LockBits(new Rectangle(0, 0, area.Width, area.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
      try
      {
        int[] row = new int[area.Width];
        for (int y = 0; y < area.Height; y++)
        {
          ReadRow(area.Top + y, area.Left, area.Width, row);
          for (int x = 0; x < row.Length; x++)
            if ((row[x] & AlphaMask) != 0) row[x] |= unchecked((int)0xFF000000);
          System.Runtime.InteropServices.Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), area.Width);
        }
      }
      finally
      {
        bitmap.UnlockBits(data);
      }
      return bitmap;
    }

    // Signed floor division: integer division truncates toward zero, so negative coordinates
    // need flooring to land in the right tile.
    internal static int FloorDivide(int value, int divisor)
    {
      // With divisor 256, -1 gives -1, -256 gives -1 and -257 gives -2. The divisor must be
      // positive.
      return value < 0 ? -((-value + divisor - 1) / divisor) : value / divisor;
    }

    /// <summary>
    /// y is cast to uint so a negative y fills only the low 32 bits instead of sign-extending over
    /// x. This keeps tiles (1, -1) and (-1, -1) on distinct keys.
    /// </summary>
    private static long TileKey(int x, int y) { return ((long)x << 32) | (uint)y; }

    /// <summary>
    /// This is the position inside the 64x64 block, row-major. Negative cells wrap into the block,
    /// so cell -1 maps to column 63.
    /// </summary>
    private static int CellIndex(int cx, int cy) { return (cy - FloorDivide(cy, CellSize) * CellSize) * CellSize + (cx - FloorDivide(cx, CellSize) * CellSize); }

    private int[] GetTile(int tx, int ty, bool create)
    {
      int[] tile;
      long key = TileKey(tx, ty);
      if (!tiles.TryGetValue(key, out tile) && create)
      {
        tile = new int[TileSize * TileSize];
        tiles.Add(key, tile);
      }
      return tile;
    }

    private void SetPixel(int x, int y, int value)
    {
      int tx = FloorDivide(x, TileSize), ty = FloorDivide(y, TileSize);
      int[] tile = GetTile(tx, ty, true);
      tile[(y - ty * TileSize) * TileSize + (x - tx * TileSize)] = value;
    }

    private void WriteRow(int y, int x, int[] source, int sourceOffset, int count)
    {
      while (count > 0)
      {
        int tx = FloorDivide(x, TileSize), lx = x - tx * TileSize;
        int ty = FloorDivide(y, TileSize), ly = y - ty * TileSize;
        int n = Math.Min(count, TileSize - lx);
        // Writing allocates any missing tile.
        int[] tile = GetTile(tx, ty, true);
        Array.Copy(source, sourceOffset, tile, ly * TileSize + lx, n);
        x += n; sourceOffset += n; count -= n;
      }
    }

    private void ReadRow(int y, int x, int count, int[] target)
    {
      int offset = 0;
      while (count > 0)
      {
        int tx = FloorDivide(x, TileSize), lx = x - tx * TileSize;
        int ty = FloorDivide(y, TileSize), ly = y - ty * TileSize;
        int n = Math.Min(count, TileSize - lx);
        int[] tile;
        if (tiles.TryGetValue(TileKey(tx, ty), out tile))
          Array.Copy(tile, ly * TileSize + lx, target, offset, n);
        else
          Array.Clear(target, offset, n);
        offset += n;
        x += n; count -= n;
      }
    }

    // Summaries for a 64x64 block of cells: average colour and luminance per cell.
    private sealed class CellSummary
    {
      private readonly float[] luminance = new float[CellSize * CellSize];
      private readonly int[] colors = new int[CellSize * CellSize];
      /// <summary>
      /// Starting at NaN makes cells that were never summarised read the same as cells without
      /// painted pixels.
      /// </summary>
      public CellSummary() { for (int i = 0; i < Luminance.Length; i++) Luminance[i] = float.NaN; }
      public float[] Luminance { get { return luminance; } }
      public int[] Colors { get { return colors; } }
    }

    private CellSummary GetCell(int cx, int cy, bool create)
    {
      CellSummary cell;
      long key = TileKey(FloorDivide(cx, CellSize), FloorDivide(cy, CellSize));
      if (!cells.TryGetValue(key, out cell) && create)
      {
        cell = new CellSummary();
        cells.Add(key, cell);
      }
      return cell;
    }

    // Recomputes the summaries of every cell the area touches from the painted pixels in it:
    // average colour, and luminance weighted 77/150/29 over 256. Cells without painted pixels
    // get NaN luminance and a zero colour.
    private void UpdateCells(Rectangle area)
    {
      int factor = ScaleFactor;
      Rectangle range = AlignToTiles(area);
      int width = range.Width * factor;
      int[] row = new int[width];
      int[] hr = new int[range.Width], hg = new int[range.Width], hb = new int[range.Width], hc = new int[range.Width];
      int shift = 0;
      while (1 << shift < factor) shift++;
      for (int cy = range.Top; cy < range.Bottom; cy++)
      {
        Array.Clear(hr, 0, hr.Length); Array.Clear(hg, 0, hg.Length); Array.Clear(hb, 0, hb.Length); Array.Clear(hc, 0, hc.Length);
        int cyFirst = cy * factor;
        for (int y = cyFirst; y < cyFirst + factor; y++)
        {
          ReadRow(y, range.Left * factor, width, row);
          for (int x = 0; x < width; x++)
          {
            int p = row[x];
            if ((p & AlphaMask) == 0) continue;
            int cx = x >> shift;
            hr[cx] += (p >> 16) & 0xFF; hg[cx] += (p >> 8) & 0xFF; hb[cx] += p & 0xFF; hc[cx]++;
          }
        }
        for (int cx = range.Left; cx < range.Right; cx++)
        {
          int px = cx - range.Left;
          CellSummary cell = GetCell(cx, cy, true);
          int k = CellIndex(cx, cy);
          // Both values are reset here because the summary may still hold results from an earlier
          // paint.
          if (hc[px] == 0) { cell.Luminance[k] = float.NaN; cell.Colors[k] = 0; continue; }
          int r = hr[px] / hc[px], g = hg[px] / hc[px], b = hb[px] / hc[px];
          cell.Colors[k] = AlphaMask | r << 16 | g << 8 | b;
          // The weights sum to 256, so a white cell reads 255. Luminance is taken from the sums
          // and keeps its fraction, while the stored colour uses truncated integer averages.
          cell.Luminance[k] = (float)(hr[px] * 77D + hg[px] * 150D + hb[px] * 29D) / 256 / hc[px];
        }
      }
    }

    // Mean colour over an inclusive range of cells, using only cells with a painted pixel;
    // zero when there is none.
    private int AverageCells(int cx0, int cy0, int cx1, int cy1)
    {
      long r = 0, g = 0, b = 0;
      int n = 0;
      for (int y = cy0; y <= cy1; y++)
        for (int x = cx0; x <= cx1; x++)
        {
          CellSummary cell = GetCell(x, y, false);
          if (cell == null) continue;
          int p = cell.Colors[CellIndex(x, y)];
          if ((p & AlphaMask) == 0) continue;
          r += (p >> 16) & 0xFF; g += (p >> 8) & 0xFF; b += p & 0xFF; n++;
        }
      // Painted cells always carry alpha 0xFF, so the result is opaque, or 0 when no cell in range
      // was painted.
      return n == 0 ? 0 : (int)(0xFF000000 | ((r / n) << 16) | ((g / n) << 8) | (b / n));
    }

  }
}
