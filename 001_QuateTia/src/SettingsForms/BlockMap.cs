/*
 * Tracks which 4×4-pixel blocks of a series of same-sized luma frames stay put while the rest of
 * the picture scrolls. ClassifyBlocks is the per-frame step. It labels every pixel by comparing
 * the current frame with the previous one both in place and at the scroll shift, and it adds
 * per-block votes to counters that persist across calls. It then recomputes the fixed and masked
 * block sets and rewrites the pixel labels into the public codes. MeasureBorderWidth, FindRegions
 * and GetContentBounds only read that accumulated state, so they reflect just the frames already
 * passed to ClassifyBlocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SettingsForms
{
    /// <summary>
    /// Holds per-block state for one frame size. Every pixel array it touches is indexed as y *
    /// Width + x and must hold at least Width * Height entries.
    /// </summary>
    internal sealed class BlockMap
    {
        /// <summary>
        /// Public per-pixel codes left in the classes buffer after ClassifyBlocks or
        /// ClassifyAgainstReference.
        /// </summary>
        public const byte Empty = 0;
        public const byte Text = 1;
        public const byte Content = 2;
        public const byte Unknown = 3;
        public const byte Photo = 4;

        /// <summary>
        /// Blocks are 1 &lt;&lt; 2 = 4 pixels square, so a pixel coordinate maps to its block by
        /// shifting right by Shift.
        /// </summary>
        private const int Shift = 2;
        private const int Block = 1 << Shift;
        private const int DominantOpenRadius = 4;
        /// <summary>
        /// Used both as a minimum number of pixels inside one block and as a minimum number of
        /// accumulated votes.
        /// </summary>
        private const int MinBlocks = 2;
        private const int MinNoise = 16;
        private const int MinFrame = 32;
        private const int MaxFalseListLength = 1 << 20;

        /// <summary>
        /// Internal per-pixel codes written by the first pass of ClassifyBlocks. Some share numbers
        /// with the public codes, which does no harm because the second pass reads and rewrites
        /// each pixel exactly once.
        /// </summary>
        private const byte ClassBias = 0;
        private const byte ClassHorizontal = 1;
        private const byte ClassVertical = 2;
        private const byte ClassSimilar = 4;
        private const byte ClassAmbiguousSimilar = 5;
        private const byte ClassStaticDiff = 6;
        private const byte ClassDynamicDiff = 7;

        /// <summary>
        /// Per-block vote counters that are only ever incremented, so they accumulate over every
        /// ClassifyBlocks call made on this map.
        /// </summary>
        private readonly int[] _reference;
        private readonly int[] _content;
        private readonly int[] _dynamic;
        /// <summary>
        /// _fixed is rebuilt from the counters on each call. _masked is _fixed plus the enclosed
        /// pockets added by ApplyBiasMask.
        /// </summary>
        private readonly bool[] _fixed;
        private readonly bool[] _masked;
        /// <summary>
        /// Total scroll distance seen while the block had no changed pixel; it drops back to 0 as
        /// soon as any pixel changes.
        /// </summary>
        private readonly int[] _stationary;
        private readonly int _width, _height, _blocksWidth, _blocksHeight;

        public BlockMap(int width, int height)
        {
            _width = width;
            _height = height;
            // Ceiling division, so a partial block at the edge still counts: width 10 gives (10 +
            // 3) >> 2 = 3 columns.
            _blocksWidth = (width + Block - 1) >> Shift;
            _blocksHeight = (height + Block - 1) >> Shift;
            int length = _blocksWidth * _blocksHeight;
            _reference = new int[length];
            _content = new int[length];
            _dynamic = new int[length];
            _fixed = new bool[length];
            _masked = new bool[length];
            _stationary = new int[length];
        }

        public int Width => _width;
        public int Height => _height;
        public int BlockColumns => _blocksWidth;
        public int BlockRows => _blocksHeight;

        /// <summary>
        /// Takes pixel coordinates, not block coordinates.
        /// </summary>
        public bool IsMasked(int x, int y)
        {
            return _masked[(y >> Shift) * BlockColumns + (x >> Shift)];
        }

        public Rectangle GetBlockBounds(int block)
        {
            // With 3 block columns and a width of 10, block 5 is column 2, row 1, which gives x =
            // 8, y = 4 and a clipped width of min(4, 10 - 8) = 2.
            int x = (block % BlockColumns) << Shift;
            int y = (block / BlockColumns) << Shift;
            return new Rectangle(x, y, Math.Min(Block, Width - x), Math.Min(Block, Height - y));
        }

        /// <summary>
        /// Expects shift to be how far content moved from previous to current, so the pixel at (x,
        /// y) is compared with previous at (x - shift.X, y - shift.Y). Returns the blocks that
        /// became masked during this call.
        /// </summary>
        public List<int> ClassifyBlocks(Frame previous, Frame current, Point shift, byte[] classes)
        {
            int width = Width, height = Height;
            byte[] currentLuma = current.Luma, previousLuma = previous.Luma;
            int count = _fixed.Length;
            var content = new int[count];
            var reference = new int[count];
            var differentPixels = new int[count];
            var identicalPixels = new int[count];
            var inverse = new int[count];
            var changedPixels = new int[count];
            // center is the Manhattan length of the shift and feeds _stationary. limit is the
            // smaller frame side in pixels.
            int center = Math.Abs(shift.X) + Math.Abs(shift.Y), limit = Math.Min(width, height);

            for (int y = 0; y < height; y++)
            {
                int block = (y >> Shift) * _blocksWidth;
                int sourceY = y - shift.Y;
                bool verticalOutside = sourceY < 0 || sourceY >= height;
                int row = y * width, sourceRow = sourceY * width;
                for (int x = 0; x < width; x++)
                {
                    int index = row + x, blockIndex = block + (x >> Shift), sourceX = x - shift.X;
                    byte current8 = currentLuma[index];
                    // Luma values within 4 of each other count as the same throughout this class.
                    bool unchanged = Math.Abs(current8 - previousLuma[index]) <= 4;
                    if (!unchanged) changedPixels[blockIndex]++;
                    byte classification;
                    // The source position falls outside the frame, so only the in-place comparison
                    // is available.
                    if (verticalOutside || sourceX < 0 || sourceX >= width)
                    {
                        classification = unchanged ? ClassAmbiguousSimilar : ClassStaticDiff;
                        if (!unchanged) differentPixels[blockIndex]++;
                    }
                    else if (Math.Abs(current8 - previousLuma[sourceRow + sourceX]) <= 4)
                    {
                        // The pixel matches its scrolled source. If it also matches in place it is
                        // Horizontal; otherwise it is Vertical and counts as moved content.
                        if (unchanged)
                        {
                            classification = ClassHorizontal;
                            inverse[blockIndex]++;
                        }
                        else
                        {
                            classification = ClassVertical;
                            differentPixels[blockIndex]++;
                        }
                    }
                    else if (unchanged)
                    {
                        // Neither comparison explains the pixel as scrolled, but it is unchanged
                        // in place. A textured, unchanged source pixel credits the block that
                        // holds the source, not this block.
                        classification = ClassBias;
                        identicalPixels[blockIndex]++;
                        int sourceIndex = sourceRow + sourceX;
                        if (Math.Abs(currentLuma[sourceIndex] - previousLuma[sourceIndex]) <= 4 && HasGradient(currentLuma, width, height, sourceX, sourceY))
                        {
                            content[(sourceY >> Shift) * _blocksWidth + (sourceX >> Shift)]++;
                        }
                    }
                    else
                    {
                        // The pixel changed and does not match its source. If the source itself is
                        // unchanged and textured it is DynamicDiff; otherwise it is Similar and
                        // feeds this block's local reference count.
                        if (Math.Abs(currentLuma[sourceRow + sourceX] - previousLuma[sourceRow + sourceX]) <= 4 && HasGradient(currentLuma, width, height, sourceX, sourceY))
                        {
                            classification = ClassDynamicDiff;
                            content[(sourceY >> Shift) * _blocksWidth + (sourceX >> Shift)]++;
                        }
                        else
                        {
                            classification = ClassSimilar;
                            reference[blockIndex]++;
                        }
                    }
                    classes[index] = classification;
                }
            }

            for (int blockIndex = 0; blockIndex < count; blockIndex++)
            {
                // Only one counter gains a vote per block per frame, in priority order: changed
                // pixels win, then unchanged pixels, then Similar pixels.
                if (differentPixels[blockIndex] >= MinBlocks) _content[blockIndex]++;
                else if (identicalPixels[blockIndex] + content[blockIndex] >= MinBlocks) _reference[blockIndex]++;
                else if (reference[blockIndex] >= MinBlocks) _dynamic[blockIndex]++;
                // With an 800×600 frame scrolled by 50 pixels per frame, an unchanged block
                // reaches limit 600 after 12 frames. The cap keeps the sum from overflowing.
                _stationary[blockIndex] = changedPixels[blockIndex] == 0 ? Math.Min(_stationary[blockIndex] + center, int.MaxValue / 2) : 0;
                int votes = _reference[blockIndex] + _dynamic[blockIndex];
                // A block is fixed if its reference and dynamic votes reach 2 and outnumber twice
                // its content votes. It is also fixed if it stayed unchanged over a full frame's
                // worth of scrolling, has at most one content vote and is textured.
                _fixed[blockIndex] = votes >= MinBlocks && votes > 2 * _content[blockIndex]
                    || _stationary[blockIndex] >= limit && _content[blockIndex] <= 1 && HasTexture(currentLuma, blockIndex);
            }

            // Must run before the remapping below, which reads the updated _masked.
            var suspected = ApplyBiasMask();
            // Masked blocks grown by one block in every direction.
            var openedSimilar = MorphologicalOpen(_masked, _blocksWidth, _blocksHeight, 1);
            for (int y = 0; y < height; y++)
            {
                int blockRow = (y >> Shift) * _blocksWidth, row = y * width;
                for (int x = 0; x < width; x++)
                {
                    int index = row + x;
                    bool dynamic = _masked[blockRow + (x >> Shift)];
                    switch (classes[index])
                    {
                        case ClassVertical:
                            classes[index] = Content;
                            break;
                        case ClassHorizontal:
                            // Inside a masked block, Horizontal pixels stay Text only if every
                            // pixel in that block was Horizontal.
                            classes[index] = !dynamic || inverse[blockRow + (x >> Shift)] == BlockPixelCount(x, y) ? Text : Empty;
                            break;
                        case ClassAmbiguousSimilar:
                            // Pixels with no source become Photo unless they lie within one block
                            // of a masked block.
                            classes[index] = openedSimilar[blockRow + (x >> Shift)] ? Empty : Photo;
                            break;
                        case ClassSimilar:
                        case ClassStaticDiff:
                        case ClassDynamicDiff:
                            classes[index] = dynamic ? Empty : Content;
                            break;
                        default:
                            // Covers ClassBias.
                            classes[index] = Empty;
                            break;
                    }
                }
            }
            return suspected;
        }

        /// <summary>
        /// Labels pixels against a fixed reference frame without touching any block state; masked
        /// blocks are always Empty.
        /// </summary>
        public void ClassifyAgainstReference(Frame reference, Frame current, byte[] classes)
        {
            int width = Width, height = Height;
            byte[] currentLuma = current.Luma, referenceLuma = reference.Luma;
            for (int y = 0; y < height; y++)
            {
                int blockRow = (y >> Shift) * _blocksWidth, row = y * width;
                for (int x = 0; x < width; x++)
                {
                    int index = row + x;
                    if (_masked[blockRow + (x >> Shift)]) classes[index] = Empty;
                    else if (Math.Abs(currentLuma[index] - referenceLuma[index]) > 4) classes[index] = Content;
                    else classes[index] = HasGradient(currentLuma, width, height, x, y) ? Empty : Photo;
                }
            }
        }

        /// <summary>
        /// Returns a side border width in pixels, or 0 if none is found. It scans block columns
        /// inward from the chosen edge and ignores rows in which at least half the blocks are
        /// fixed.
        /// </summary>
        public int MeasureBorderWidth(bool right, int maxWidth)
        {
            // limit is the widest allowed border in blocks, at most a quarter of the frame. The
            // scan looks up to 3 columns past it to reject borders that run wider.
            int limit = Math.Min(_blocksWidth / 4, maxWidth >> Shift), scanWidth = Math.Min(_blocksWidth, limit + 3);
            bool[] rowIsFixed = new bool[_blocksHeight];
            int openRows = 0;
            for (int y = 0; y < _blocksHeight; y++)
            {
                int count = 0;
                for (int x = 0; x < _blocksWidth; x++)
                    if (_fixed[y * _blocksWidth + x]) count++;
                rowIsFixed[y] = count * 2 >= _blocksWidth;
                if (!rowIsFixed[y]) openRows++;
            }

            int candidateColumn = -1, upper = int.MaxValue, lower = -1;
            for (int column = 0; column < scanWidth; column++)
            {
                int bx = right ? _blocksWidth - 1 - column : column, quietRows = 0;
                bool found = false;
                for (int y = 0; y < _blocksHeight; y++)
                {
                    if (rowIsFixed[y]) continue;
                    int block = y * _blocksWidth + bx;
                    // A block is quiet if it never gained a content vote or is fixed.
                    if (_content[block] == 0 || _fixed[block]) quietRows++;
                    // Only fixed blocks, or blocks with at least 2 reference plus dynamic votes,
                    // mark the column as border-like.
                    if (!_fixed[block] && _reference[block] + _dynamic[block] < MinBlocks) continue;
                    found = true;
                    if (column >= limit) continue;
                    upper = Math.Min(upper, y);
                    lower = Math.Max(lower, y);
                }
                // Scanning stops at the first column where fewer than 90% of open rows are quiet.
                if (quietRows * 10 < openRows * 9) break;
                if (found)
                {
                    // A border-like column beyond limit means the edge region is too wide, so no
                    // border is reported.
                    if (column >= limit) return 0;
                    candidateColumn = column;
                }
            }
            // The border-like blocks must span at least 40% of the open rows vertically.
            if (candidateColumn < 0 || (lower - upper + 1) * 5 < openRows * 2) return 0;
            // Adds 2 columns of margin: a candidate column 3 with limit 10 gives 5 blocks, or 20
            // pixels.
            return Math.Min(Math.Min(candidateColumn + 2, limit) << Shift, _width);
        }

        /// <summary>
        /// Groups masked blocks into regions using 8-connected flood fill over the mask grown by 4
        /// blocks, so masked areas up to about 8 blocks apart join one region.
        /// </summary>
        public List<ContentRegion> FindRegions()
        {
            int width = BlockColumns, height = BlockRows;
            var cleaned = MorphologicalOpen(_masked, width, height, 1);
            var dominant = MorphologicalOpen(_masked, width, height, DominantOpenRadius);
            // Measured in blocks; used to decide whether a region touches an edge.
            int margin = 8;
            var labels = new int[width * height];
            var regions = new List<ContentRegion>();
            var stack = new Stack<int>();

            for (int start = 0; start < dominant.Length; start++)
            {
                if (!dominant[start] || labels[start] != 0) continue;
                var component = new List<int>();
                int left = width, top = height, right = -1, bottom = -1;
                // Blocks are labelled when pushed, so each block enters the stack at most once.
                labels[start] = regions.Count + 1;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int block = stack.Pop(), x = block % width, y = block / width;
                    // Only blocks in the mask grown by 1 are kept in the region and its bounding
                    // box.
                    if (cleaned[block])
                    {
                        component.Add(block);
                        if (x < left) left = x;
                        if (y < top) top = y;
                        if (x > right) right = x;
                        if (y > bottom) bottom = y;
                    }
                    for (int oy = -1; oy <= 1; oy++)
                        for (int ox = -1; ox <= 1; ox++)
                        {
                            int sx = x + ox, sy = y + oy;
                            if (sx < 0 || sy < 0 || sx >= width || sy >= height) continue;
                            int next = sy * width + sx;
                            if (dominant[next] && labels[next] == 0) { labels[next] = regions.Count + 1; stack.Push(next); }
                        }
                }
                if (component.Count == 0) continue;
                // A region spanning at least half the width is anchored Top or Bottom by which
                // edge it lies within the margin of. A tall region touching a side margin is
                // anchored Top. Anything else is Center.
                bool open = (right - left + 1) * 2 >= width;
                bool vertical = (bottom - top + 1) * 2 >= height;
                RegionAnchor anchor;
                if (open && top <= margin) anchor = RegionAnchor.Top;
                else if (open && bottom >= height - 1 - margin) anchor = RegionAnchor.Bottom;
                else
                {
                    if (vertical && (left <= margin || right >= width - 1 - margin)) anchor = RegionAnchor.Top;
                    else anchor = RegionAnchor.Center;
                }
                // Block bounds are converted to pixels and clipped at the frame edge.
                regions.Add(new ContentRegion(anchor, Rectangle.FromLTRB(left << Shift, top << Shift, Math.Min(Width, (right + 1) << Shift), Math.Min(Height, (bottom + 1) << Shift)), component));
            }
            return regions;
        }

        /// <summary>
        /// Unions all non-Center regions and trims away the rows and columns they dominate. If
        /// there are none, or the remainder is under a quarter of either dimension, it returns the
        /// whole frame.
        /// </summary>
        public Rectangle GetContentBounds()
        {
            int w = BlockColumns, h = BlockRows;
            var full = new Rectangle(0, 0, Width, Height);
            var blocks = new bool[w * h];
            bool dynamic = false;
            foreach (var region in FindRegions())
                if (region.Anchor != RegionAnchor.Center)
                {
                    foreach (int b in region.Blocks) { blocks[b] = true; dynamic = true; }
                }
            if (!dynamic) return full;
            // Trims rows from each end, up to the middle, while at least half of a row's blocks
            // lie in the union.
            int top = 0;
            while (top < h / 2 && OpenRowCount(blocks, w, top) * 2 >= w) top++;
            int bottom = h;
            while (bottom > h / 2 && OpenRowCount(blocks, w, bottom - 1) * 2 >= w) bottom--;
            int unionHeight = bottom - top;
            int left = 0;
            // The left edge moves past the last left-half column that is at least a quarter
            // covered within the trimmed rows. The right edge mirrors this.
            for (int x = 0; x < w / 2; x++) if (ColumnCount(blocks, w, x, top, bottom) * 4 >= unionHeight) left = x + 1;
            int right = w;
            for (int x = w - 1; x >= w / 2; x--) if (ColumnCount(blocks, w, x, top, bottom) * 4 >= unionHeight) right = x;
            if ((right - left) * 4 < w || unionHeight * 4 < h) return full;
            return Rectangle.FromLTRB(left << Shift, top << Shift, Math.Min(Width, right << Shift), Math.Min(Height, bottom << Shift));
        }

        private static int OpenRowCount(bool[] blocks, int w, int y)
        { int s = 0; for(int x=0;x<w;x++)if(blocks[y*w+x])s++; return s; }
        private static int ColumnCount(bool[] blocks, int w, int x, int top, int bottom)
        { int s = 0; for(int y=top;y<bottom;y++)if(blocks[y*w+x])s++; return s; }

        /// <summary>
        /// Marks every block that has a set block within radius in both directions (a square
        /// window). It is built as a horizontal pass followed by a vertical pass, and for radius 1
        /// the row 0010000 becomes 0111000.
        /// </summary>
        private static bool[] MorphologicalOpen(bool[] blocks, int w, int h, int radius)
        {
            var eroded = new bool[blocks.Length];
            for (int y = 0; y < h; y++)
            {
                // The sentinel sits far enough away that no block counts as near before the first
                // set block is seen.
                int remaining = -1 << 20;
                for (int x = 0; x < w; x++)
                {
                    if (blocks[y * w + x]) remaining = x;
                    eroded[y * w + x] = x - remaining <= radius;
                }
                remaining = 1 << 20;
                for (int x = w - 1; x >= 0; x--)
                {
                    if (blocks[y * w + x]) remaining = x;
                    eroded[y * w + x] |= remaining - x <= radius;
                }
            }
            var result = new bool[blocks.Length];
            // Repeats the same two sweeps down each column on the horizontal result.
            for (int x = 0; x < w; x++)
            {
                int remaining = -1 << 20;
                for (int y = 0; y < h; y++)
                {
                    if (eroded[y * w + x]) remaining = y;
                    result[y * w + x] = y - remaining <= radius;
                }
                remaining = 1 << 20;
                for (int y = h - 1; y >= 0; y--)
                {
                    if (eroded[y * w + x]) remaining = y;
                    result[y * w + x] |= remaining - y <= radius;
                }
            }
            return result;
        }

        /// <summary>
        /// Masks every fixed block, plus every 4-connected pocket of non-fixed blocks that neither
        /// touches the frame edge nor exceeds a tenth of all blocks.
        /// </summary>
        private List<int> ApplyBiasMask()
        {
            int w = BlockColumns, h = BlockRows, length = w * h;
            // A 200×100 block grid has 20000 blocks, so pockets of up to 2000 blocks are masked.
            int largeContent = length / 10;
            int[] labels = new int[length];
            var queue = new List<int>();
            var stack = new Stack<int>();
            bool[] frame = new bool[length];
            int next = 0;
            for (int start = 0; start < length; start++)
            {
                if (_fixed[start] || labels[start] != 0) continue;
                next++;
                queue.Clear();
                bool touchesBorder = false;
                labels[start] = next;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int block = stack.Pop();
                    queue.Add(block);
                    int x = block % w, y = block / w;
                    touchesBorder |= x == 0 || y == 0 || x == w - 1 || y == h - 1;
                    if (x > 0) Label(block - 1, next, labels, stack);
                    if (x + 1 < w) Label(block + 1, next, labels, stack);
                    if (y > 0) Label(block - w, next, labels, stack);
                    if (y + 1 < h) Label(block + w, next, labels, stack);
                }
                if (!touchesBorder && queue.Count <= largeContent) foreach (int block in queue) frame[block] = true;
            }
            var biased = new List<int>();
            for (int i = 0; i < length; i++)
            {
                bool suspected = _fixed[i] || frame[i];
                // Collects only blocks that were not masked before this call, then overwrites the
                // mask.
                if (suspected && !_masked[i]) biased.Add(i);
                _masked[i] = suspected;
            }
            return biased;
        }

        /// <summary>
        /// Pushes a neighbour only if it is non-fixed and not yet labelled.
        /// </summary>
        private void Label(int block, int label, int[] labels, Stack<int> stack)
        {
            if (labels[block] == 0 && !_fixed[block]) { labels[block] = label; stack.Push(block); }
        }

        /// <summary>
        /// Pixel count of the block holding (x, y). With a width of 10, the block at x = 9 spans
        /// min(4, 10 - 8) = 2 columns.
        /// </summary>
        private int BlockPixelCount(int x, int y) => Math.Min(Block, Width - (x & ~(Block - 1))) * Math.Min(Block, Height - (y & ~(Block - 1)));

        /// <summary>
        /// True once 2 pixels in the block have right-plus-down luma differences above 8.
        /// Neighbours outside the block count as 0.
        /// </summary>
        private bool HasTexture(byte[] luma, int block)
        {
            var bounds = GetBlockBounds(block);
            int w = Width;
            int count = 0;
            for (int py = bounds.Top; py < bounds.Bottom; py++)
                for (int px = bounds.Left; px < bounds.Right; px++)
                {
                    int index = py * w + px;
                    int dx = px + 1 < bounds.Right ? Math.Abs(luma[index + 1] - luma[index]) : 0;
                    int dy = py + 1 < bounds.Bottom ? Math.Abs(luma[index + w] - luma[index]) : 0;
                    if (dx + dy <= 8) continue;
                    count++;
                    if (count >= MinBlocks) return true;
                }
            return false;
        }

        /// <summary>
        /// Uses a central difference. At frame edges the pixel itself stands in for the missing
        /// neighbour.
        /// </summary>
        private static bool HasGradient(byte[] luma, int w, int h, int x, int y)
        {
            int index = y * w + x;
            byte left = x > 0 ? luma[index - 1] : luma[index];
            byte right = x < w - 1 ? luma[index + 1] : luma[index];
            byte up = y > 0 ? luma[index - w] : luma[index];
            byte down = y < h - 1 ? luma[index + w] : luma[index];
            return Math.Abs(right - left) + Math.Abs(down - up) > 8;
        }
    }

    /// <summary>
    /// Holds the list passed in, with the block indices from FindRegions, alongside the region's
    /// pixel bounds and anchor.
    /// </summary>
    internal sealed class ContentRegion
    {
        private readonly RegionAnchor _anchor;
        private readonly Rectangle _bounds;
        private readonly List<int> _blocks;
        public ContentRegion(RegionAnchor anchor, Rectangle bounds, List<int> blocks) { _anchor = anchor; _bounds = bounds; _blocks = blocks; }
        public RegionAnchor Anchor => _anchor;
        public Rectangle Bounds => _bounds;
        public List<int> Blocks => _blocks;
    }
}
