/*
 * Compares the luminance of two frames pixel by pixel and sorts each 4x4 block by how it changed.
 * ClassifyBlocks tests each pixel both in place and against the previous frame offset by a
 * candidate shift, writes a class per pixel into the caller's array and adds to per-block scores
 * that persist across calls on the same instance. From those scores it recomputes the fixed
 * blocks, and UpdateSettled adds small enclosed holes to form the settled set. ClassifyChanges,
 * ComputeContentWidth, FindRegions and GetContentBounds then read that state, so ClassifyBlocks
 * must run first on each frame. ChangeRegion carries one connected group of blocks found by
 * FindRegions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ImageEditor
{
    internal sealed class BlockMap
    {
        /// <summary>
        /// Public pixel classes that ClassifyBlocks and ClassifyChanges write into the caller's
        /// classes array.
        /// </summary>
        public const byte Static = 0;
        public const byte Motion = 1;
        public const byte Content = 2;
        public const byte Unknown = 3;
        public const byte Edge = 4;

        /// <summary>
        /// Blocks are 1 &lt;&lt; 2 = 4 pixels square, so x &gt;&gt; Shift gives a pixel's block
        /// column and y &gt;&gt; Shift its block row.
        /// </summary>
        private const int Shift = 2;
        private const int BlockSize = 4;
        /// <summary>
        /// Two luminance values count as equal when they differ by at most 4.
        /// </summary>
        private const int PixelTolerance = 4;
        /// <summary>
        /// A block needs at least two pixels of a kind in one frame before one of its scores is
        /// incremented.
        /// </summary>
        private const int MinHits = 2;
        private const int BlockArea = 16;
        private const int DoubleBlockArea = 32;

        /// <summary>
        /// Sentinel for Dilate's "last set index", placed far enough away that no radius can reach
        /// it.
        /// </summary>
        private const int Far = 1 << 20;

        /// <summary>
        /// Intermediate pixel classes, used only between the two passes of ClassifyBlocks; the
        /// second pass replaces every one of them with a public class.
        /// </summary>
        private const byte StillPixel = 0;
        private const byte StillShifted = 1;
        private const byte Shifted = 2;
        private const byte Changed = 4;
        private const byte StillOutside = 5;
        private const byte ChangedOutside = 6;
        private const byte ChangedEdge = 7;

        /// <summary>
        /// Per-block counters that ClassifyBlocks only ever increments, so they record a block's
        /// history over all frames seen so far.
        /// </summary>
        private readonly int[] staticScores;
        private readonly int[] movedScores;
        private readonly int[] changedScores;
        /// <summary>
        /// fixedBlocks is recomputed on each ClassifyBlocks call; settledBlocks is the fixed set
        /// plus the enclosed holes filled by UpdateSettled.
        /// </summary>
        private readonly bool[] fixedBlocks;
        private readonly bool[] settledBlocks;
        /// <summary>
        /// Total shift magnitude accumulated while a block had no pixel changed in place; it resets
        /// to 0 when any pixel changes.
        /// </summary>
        private readonly int[] stillDistances;

        private readonly int width;
        private readonly int height;
        private readonly int columns;
        private readonly int rows;

        public BlockMap(int width, int height)
        {
            this.width = width;
            this.height = height;
            // Rounds up so a partial block still gets a cell: width 10 gives (10 + 3) >> 2 = 3
            // columns, and the last column covers only pixels 8 and 9.
            this.columns = (width + (1 << Shift) - 1) >> Shift;
            this.rows = (height + (1 << Shift) - 1) >> Shift;

            int blocks = this.BlockColumns * this.BlockRows;

            this.staticScores = new int[blocks];
            this.movedScores = new int[blocks];
            this.changedScores = new int[blocks];
            this.fixedBlocks = new bool[blocks];
            this.settledBlocks = new bool[blocks];
            this.stillDistances = new int[blocks];
        }

        public int Width { get { return this.width; } }
        public int Height { get { return this.height; } }
        public int BlockColumns { get { return this.columns; } }
        public int BlockRows { get { return this.rows; } }

        /// <summary>
        /// 确定是否位于掩码形状内
        /// </summary>
        public bool IsSettled(int x, int y)
        {
            // Pixel to block index: x >> Shift and y >> Shift pick the 4x4 cell.
            return this.settledBlocks[(y >> Shift) * this.BlockColumns + (x >> Shift)];
        }

        /// <summary>
        /// 返回指定块的矩形
        /// </summary>
        public System.Drawing.Rectangle GetBlockBounds(int block)
        {
            // Block indices are row-major: index = row * BlockColumns + column.
            int blocksX = block % this.BlockColumns;
            int blocksY = block / this.BlockColumns;

            int left = blocksX << Shift;
            int top = blocksY << Shift;

            // Clips edge blocks to the frame. With Width 10 and block column 2, left is 8 and the
            // width is min(4, 2) = 2.
            int width = Math.Min(1 << Shift, this.Width - left);
            int height = Math.Min(1 << Shift, this.Height - top);

            return new System.Drawing.Rectangle(left, top, width, height);
        }

        /// <summary>
        /// 计算遮罩形状中每个块的所有像素，并使用给定的前序和当前数据
        /// </summary>
        public List<int> ClassifyBlocks(Frame previous, Frame current, Point shift, byte[] classes)
        {
            int width = this.Width;
            int height = this.Height;

            // Both luminance buffers and classes are indexed as row-major arrays of Width * Height
            // entries.
            byte[] texels1 = current.Luminance;
            byte[] texels0 = previous.Luminance;

            int blocksN = this.fixedBlocks.Length;

            int[] movedBlocks = new int[blocksN];
            int[] stillBlocks = new int[blocksN];
            int[] changedBlocks = new int[blocksN];
            int[] dirtyBlocks = new int[blocksN];
            int[] edgeBlocks = new int[blocksN];
            int[] fixedPixels = new int[blocksN];

            // First pass: classify each pixel and count the kinds per block. Current (x, y) is
            // compared in place and against previous (x - shift.X, y - shift.Y).
            for (int y = 0; y < height; y++)
            {
                int blockI = (y >> Shift) * this.BlockColumns;
                int shiftY = y - shift.Y;
                bool shiftY_inv = shiftY < 0 || shiftY >= height;
                int memI1_sY = y * width;
                int memI0_sY = shiftY * width;

                for (int x = 0; x < width; x++)
                {
                    int memI1 = memI1_sY + x;
                    byte texel1 = texels1[memI1];
                    // flat means the pixel is unchanged in place. Every non-flat pixel marks its
                    // block dirty, which resets that block's still distance below.
                    bool flat = Math.Abs(texel1 - texels0[memI1]) <= PixelTolerance;

                    int blockIB = blockI + (x >> Shift);
                    if (!flat)
                        dirtyBlocks[blockIB]++;

                    byte pixelClass;
                    int shiftX = x - shift.X;
                    // When the shifted source lies outside the frame, only the in-place test is
                    // possible, and a changed pixel counts as movement.
                    if (shiftY_inv || shiftX < 0 || shiftX >= width)
                    {
                        if (flat)
                        {
                            pixelClass = StillOutside;
                        }
                        else
                        {
                            pixelClass = ChangedOutside;
                            movedBlocks[blockIB]++;
                        }
                    }
                    else
                    {
                        int memI0 = memI0_sY + shiftX;
                        bool sX_diff = Math.Abs(texel1 - texels0[memI0]) > PixelTolerance;

                        // The pixel matches its shifted source. If it is also unchanged in place,
                        // it fits both readings and is only counted in fixedPixels; otherwise it
                        // is real shifted content and counts as moved.
                        if (!sX_diff)
                        {
                            if (flat)
                            {
                                pixelClass = StillShifted;
                                fixedPixels[blockIB]++;
                            }
                            else
                            {
                                pixelClass = Shifted;
                                movedBlocks[blockIB]++;
                            }
                        }
                        else
                        {
                            // The pixel does not match its shifted source. The source counts as an
                            // edge when it is unchanged in place and the current frame has a
                            // gradient there; edge hits go to the source block, not to this
                            // pixel's block.
                            bool sourceEdge = Math.Abs(texels1[memI0] - texels0[memI0]) <= PixelTolerance
                                && IsDetailed(texels1, width, height, shiftX, shiftY);
                            int sourceBlock = (shiftY >> Shift) * this.BlockColumns + (shiftX >> Shift);

                            if (flat)
                            {
                                pixelClass = StillPixel;
                                stillBlocks[blockIB]++;
                                if (sourceEdge)
                                    edgeBlocks[sourceBlock]++;
                            }
                            else if (sourceEdge)
                            {
                                pixelClass = ChangedEdge;
                                edgeBlocks[sourceBlock]++;
                            }
                            else
                            {
                                pixelClass = Changed;
                                changedBlocks[blockIB]++;
                            }
                        }
                    }

                    classes[memI1] = pixelClass;
                }
            }

            // Manhattan length of the shift, for example (3, -2) gives 5. A zero shift never
            // advances still distances.
            int shift1D = Math.Abs(shift.X) + Math.Abs(shift.Y);
            int stopMax = Math.Min(width, height);

            // 判定区块
            for (int blockS = 0; blockS < blocksN; blockS++)
            {
                // Priority order: moved beats still-or-edge, which beats changed, so each block
                // gains at most one score per call.
                if (movedBlocks[blockS] >= MinHits)
                    this.movedScores[blockS]++;
                else if (stillBlocks[blockS] + edgeBlocks[blockS] >= MinHits)
                    this.staticScores[blockS]++;
                else if (changedBlocks[blockS] >= MinHits)
                    this.changedScores[blockS]++;

                // The clamp keeps repeated additions from overflowing. A clean block under shift
                // (3, -2) reaches 15 after three frames.
                this.stillDistances[blockS] = dirtyBlocks[blockS] == 0 ? Math.Min(this.stillDistances[blockS] + shift1D, 0x3FFFFFFF) : 0;

                int weak = this.staticScores[blockS] + this.changedScores[blockS];
                // A block is fixed when static plus changed scores are at least 2 and more than
                // twice its moved score (static 3, moved 1 gives 3 > 2). It is also fixed when it
                // stayed clean over a shift total of at least the smaller frame side, moved at
                // most once and is textured.
                this.fixedBlocks[blockS] = 2 <= weak && weak > 2 * this.movedScores[blockS]
                                || this.stillDistances[blockS] >= stopMax && this.movedScores[blockS] <= 1 && HasDetail(texels1, blockS);
            }

            // UpdateSettled must run after the fixed flags are updated, because the second pass
            // reads the settled flags. near holds the settled blocks grown by one block in all
            // eight directions.
            List<int> blocks = this.UpdateSettled();
            bool[] near = Dilate(this.settledBlocks, this.BlockColumns, this.BlockRows, 1);

            for (int y = 0; y < height; y++)
            {
                int blockI = (y >> Shift) * this.BlockColumns;
                int memI_sY = y * width;

                for (int x = 0; x < width; x++)
                {
                    int memI = memI_sY + x;
                    int blockIB = blockI + (x >> Shift);
                    bool settled = this.settledBlocks[blockIB];

                    // Second pass: map each intermediate class to a public class, using the
                    // settled state of the pixel's block.
                    switch (classes[memI])
                    {
                        case Shifted:
                            classes[memI] = Content;
                            break;
                        case StillShifted:
                            // An ambiguous pixel becomes Motion when its block is unsettled or
                            // when every pixel of the block was ambiguous. BlockPixelCount makes
                            // this work for clipped edge blocks: a 2x4 block needs 8.
                            classes[memI] = !settled || fixedPixels[blockIB] == this.BlockPixelCount(x, y) ? Motion : Static;
                            break;
                        case StillOutside:
                            // An unchanged pixel whose shifted source is off-frame is Static next
                            // to settled blocks and Edge elsewhere.
                            classes[memI] = near[blockIB] ? Static : Edge;
                            break;
                        case Changed:
                        case ChangedOutside:
                        case ChangedEdge:
                            classes[memI] = settled ? Static : Content;
                            break;
                        // Reached only by StillPixel.
                        default:
                            classes[memI] = Static;
                            break;
                    }
                }
            }

            // Returns only the blocks that became settled on this call.
            return blocks;
        }

        /// <summary>
        /// Classifies each pixel against a reference frame without any shift, using the settled
        /// flags left by the last ClassifyBlocks. Settled blocks are Static, pixels changed in
        /// place are Content, and the rest are Static or Edge depending on the local gradient.
        /// </summary>
        public void ClassifyChanges(Frame reference, Frame current, byte[] classes)
        {
            int width = this.Width;
            int height = this.Height;

            byte[] texels1 = current.Luminance;
            byte[] texels0 = reference.Luminance;

            for (int refY = 0; refY < height; refY++)
            {
                int blockI = (refY >> Shift) * this.BlockColumns;

                for (int refX = 0; refX < width; refX++)
                {
                    int memI = refY * width + refX;

                    if (this.settledBlocks[blockI + (refX >> Shift)])
                    {
                        classes[memI] = Static;
                        continue;
                    }

                    if (Math.Abs(texels1[memI] - texels0[memI]) > PixelTolerance)
                    {
                        classes[memI] = Content;
                        continue;
                    }

                    classes[memI] = IsDetailed(texels1, width, height, refX, refY) ? Static : Edge;
                }
            }
        }

        /// <summary>
        /// 从左或右开始测试遮罩形状，按模数和指定的最大值缩放，并在终止时返回测试的缩放宽度
        /// </summary>
        public int ComputeContentWidth(bool right, int maxWidth)
        {
            // scale is the widest strip allowed, in blocks: the smaller of a quarter of the
            // columns and maxWidth >> 2 pixels per block. With 100 columns and maxWidth 40 it is
            // min(25, 10) = 10, and vertN = min(25, 13) = 13 columns are scanned, three past
            // scale.
            int scale = Math.Min(this.BlockColumns >> 2, maxWidth >> 2);

            int vertN = Math.Min(this.BlockColumns >> 2, scale + 3);

            // 空行掩码 - 标识哪些行需要特殊处理
            bool[] blankR = new bool[this.BlockRows];

            // 计算行数
            int virtN = 0;
            for (int blockY = 0; blockY < this.BlockRows; blockY++)
            {
                // 统计当前行的有效块数量
                int rowN = 0;
                for (int blockX = 0; blockX < this.BlockColumns; blockX++)
                    rowN += this.fixedBlocks[blockY * this.BlockColumns + blockX] ? 1 : 0;
                // Rows where at least half the blocks are fixed are skipped, and virtN counts the
                // remaining rows.
                blankR[blockY] = rowN * 2 >= this.BlockColumns;
                virtN += !blankR[blockY] ? 1 : 0;
            }

            int minPos = -1;
            int minBlockY = int.MaxValue;
            int maxBlockY = -1;

            for (int scaleIndex = 0; scaleIndex < vertN; scaleIndex++)
            {
                // 选择要测试的列 - 从左或右开始
                int blockX = right ? this.BlockColumns - 1 - scaleIndex : scaleIndex;
                int minVirt = 0;
                bool hasDirty = false;

                for (int blockY = 0; blockY < this.BlockRows; blockY++)
                {
                    if (blankR[blockY]) continue; // 空白区块
                    int biMem = blockY * this.BlockColumns + blockX;

                    // 统计无效行数
                    if (this.movedScores[biMem] == 0 || this.fixedBlocks[biMem]) minVirt++;

                    // A block counts as dirty when it is fixed or has static plus changed scores
                    // of at least 2.
                    if (!this.fixedBlocks[biMem] && this.staticScores[biMem] + this.changedScores[biMem] < 2) continue;

                    hasDirty = true;

                    // Only columns inside scale widen the vertical extent; dirty columns beyond
                    // scale are handled below.
                    if (scaleIndex >= scale) continue;

                    minBlockY = Math.Min(minBlockY, blockY);
                    maxBlockY = Math.Max(maxBlockY, blockY);
                }

                // Stops once fewer than 90% of the counted rows are quiet in this column; with
                // virtN 20 it needs minVirt of at least 18.
                if (minVirt * 10 < virtN * 9) break;

                if (hasDirty)
                {
                    // Dirty blocks past scale mean the strip is wider than allowed, so no width is
                    // reported.
                    if (scaleIndex >= scale) return 0;

                    minPos = scaleIndex;
                }
            }

            // Requires a found column and a vertical span of at least 40% of the counted rows;
            // with virtN 20 the span must be at least 8.
            if (minPos < 0 || (maxBlockY - minBlockY + 1) * 5 < virtN * 2) return 0;

            // Adds a two-block margin, caps it at scale and converts to pixels: minPos 4 with
            // scale 10 gives 6 blocks, or 24 pixels.
            int scaled = minPos + 2; scaled = Math.Min(scaled, scale);
            int actual = scaled << Shift; actual = Math.Min(actual, this.Width);

            return actual;
        }

        public List<ChangeRegion> FindRegions()
        {
            int columns = this.BlockColumns;
            int rows = this.BlockRows;
            // The radius-4 mask links settled blocks that lie near each other into one component,
            // but only blocks in the radius-1 mask are collected into a region.
            bool[] nonblank = Dilate(this.settledBlocks, columns, rows, 1);
            bool[] noise = Dilate(this.settledBlocks, columns, rows, 1 << 2);

            // A region within 8 blocks of a frame border counts as touching that border.
            int noiseThreshold = 8;

            int[] labels = new int[columns * rows];
            var areas = new List<ChangeRegion>();

            var stack = new Stack<int>();

            for (int i = 0; i < noise.Length; i++)
            {
                // Flood-fills 8-connected components of the wide mask; a label of 0 means the
                // block has not been visited.
                if (!noise[i] || labels[i] != 0) continue;

                List<int> block = new List<int>();

                int minX = columns, minY = rows;
                int maxX = -1, maxY = -1;

                // A component with no collected blocks is dropped without adding to areas, so its
                // label value is reused; that is harmless because labels are only tested against
                // 0.
                labels[i] = areas.Count + 1;
                stack.Push(i);

                while (stack.Count > 0)
                {
                    int current = stack.Pop();

                    int x = current % columns;
                    int y = current / columns;

                    if (nonblank[current])
                    {
                        block.Add(current);

                        minX = Math.Min(minX, x); minY = Math.Min(minY, y);
                        maxX = Math.Max(maxX, x); maxY = Math.Max(maxY, y);
                    }

                    for (int j = -1; j <= 1; j++)
                    {
                        for (int k = -1; k <= 1; k++)
                        {
                            int xk = x + k, yj = y + j;

                            if (xk < 0 || yj < 0 || xk >= columns || yj >= rows) continue;

                            int index = yj * columns + xk;

                            if (noise[index] && labels[index] == 0)
                            {
                                labels[index] = areas.Count + 1;
                                stack.Push(index);
                            }
                        }
                    }
                }

                if (block.Count == 0) continue;

                // A region counts as full width or full height when its bounding box spans at
                // least half of the columns or rows.
                bool isFullW = (maxX - minX + 1) * 2 >= columns;
                bool isFullH = (maxY - minY + 1) * 2 >= rows;

                AnchorEdge anch;
                // Wide regions near the top get Top and wide regions near the bottom get Bottom.
                // Tall regions near either side also get Top; all others get None.
                if (isFullW && minY <= noiseThreshold) anch = AnchorEdge.Top;
                else if (isFullW && maxY >= rows - 1 - noiseThreshold) anch = AnchorEdge.Bottom;
                else if (isFullH && ((minX <= noiseThreshold) || maxX >= columns - 1 - noiseThreshold)) anch = AnchorEdge.Top;
                else anch = AnchorEdge.None;

                // Converts the block bounds to pixels; the right and bottom edges are clipped for
                // partial edge blocks.
                System.Drawing.Rectangle rect = System.Drawing.Rectangle.FromLTRB(minX << Shift, minY << Shift, System.Math.Min(Width, (maxX + 1) << Shift), System.Math.Min(Height, (maxY + 1) << Shift));

                areas.Add(new ChangeRegion(anch, rect, block));
            }

            return areas;
        }

        public System.Drawing.Rectangle GetContentBounds()
        {
            int blocksX = this.BlockColumns;
            int blocksY = this.BlockRows;

            Rectangle fullRect = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);

            bool[] contentBlocks = new bool[blocksX * blocksY];

            bool hasContent = false;
            // Only blocks from anchored regions mark content.
            foreach (var area in this.FindRegions())
            {
                if (area.Anchor == AnchorEdge.None) continue;
                foreach (int block in area.Blocks)
                {
                    contentBlocks[block] = true;
                    hasContent = true;
                }
            }
            if (!hasContent) return fullRect;

            int left = 0;
            while (left < blocksY / 2 && CountRow(contentBlocks, blocksX, left) * 2 >= blocksX) left++;

            int bottom = blocksY;
            while (bottom > blocksY / 2 && CountRow(contentBlocks, blocksX, bottom - 1) * 2 >= blocksX) bottom--;

            int height = bottom - left;

            int right = 0;
            // right ends as one past the last left-half column whose content fills at least a
            // quarter of the band height; x ends as the first such column in the right half.
            for (int blockX = 0; blockX < blocksX / 2; blockX++)
            {
                int count = CountColumn(contentBlocks, blocksX, blockX, left, bottom);
                if (count * 4 >= height) right = blockX + 1;
            }

            int x = blocksX;
            for (int blockX = blocksX - 1; blockX >= blocksX / 2; blockX--)
            {
                int count = CountColumn(contentBlocks, blocksX, blockX, left, bottom);
                if (count * 4 >= height) x = blockX;
            }

            // Returns the full frame when the remaining area is narrower than a quarter of the
            // columns or shorter than a quarter of the rows.
            if ((x - right) * 4 < blocksX || height * 4 < blocksY) return fullRect;

            int textLeft = right << Shift;
            int textTop = left << Shift;
            int textRight = Math.Min(this.Width, x << Shift);
            int textBottom = Math.Min(this.Height, bottom << Shift);

            return System.Drawing.Rectangle.FromLTRB(textLeft, textTop, textRight, textBottom);
        }

        // Counts the set blocks in a row
        private static int CountRow(bool[] blocks, int bw, int by)
        {
            int z = 0;
            for (int x = 0; x < bw; x++)
                z += blocks[by * bw + x] ? 1 : 0;
            return z;
        }

        // Counts the set blocks in a column
        private static int CountColumn(bool[] blocks, int bw, int bx, int top, int bottom)
        {
            int z = 0;
            for (int y = top; y < bottom; y++)
                z += blocks[y * bw + bx] ? 1 : 0;
            return z;
        }

        /// <summary>
        /// Separable square dilation. A forward and a backward sweep track the last set index along
        /// rows, then along columns, so each output is true within Chebyshev distance radius of a
        /// set block. A single set block with radius 1 becomes a 3x3 square.
        /// </summary>
        private static bool[] Dilate(bool[] blocks, int bw, int bh, int radius)
        {
            bool[] horizontal = new bool[blocks.Length];
            for (int blockY = 0; blockY < bh; blockY++)
            {
                int last = -Far;
                for (int blockX = 0; blockX < bw; blockX++)
                {
                    if (blocks[blockY * bw + blockX]) last = blockX;
                    horizontal[blockY * bw + blockX] = blockX - last <= radius;
                }
                last = Far;
                for (int blockX = bw - 1; blockX >= 0; blockX--)
                {
                    if (blocks[blockY * bw + blockX]) last = blockX;
                    horizontal[blockY * bw + blockX] |= last - blockX <= radius;
                }
            }

            bool[] result = new bool[blocks.Length];
            for (int blockX = 0; blockX < bw; blockX++)
            {
                int last = -Far;
                for (int blockY = 0; blockY < bh; blockY++)
                {
                    if (horizontal[blockY * bw + blockX]) last = blockY;
                    result[blockY * bw + blockX] = blockY - last <= radius;
                }
                last = Far;
                for (int blockY = bh - 1; blockY >= 0; blockY--)
                {
                    if (horizontal[blockY * bw + blockX]) last = blockY;
                    result[blockY * bw + blockX] |= last - blockY <= radius;
                }
            }
            return result;
        }

        /// <summary>
        /// Fills small enclosed gaps and returns the newly settled blocks
        /// </summary>
        private List<int> UpdateSettled()
        {
            int columns = this.BlockColumns;
            int rows = this.BlockRows;
            int blocks = columns * rows;
            // Holes larger than 10% of all blocks are never filled.
            int target = blocks / 10;

            int[] labels = new int[blocks];
            var areas = new List<int>();

            var stack = new Stack<int>();
            bool[] matches = new bool[blocks];
            int label = 0;

            for (int i = 0; i < blocks; i++)
            {
                // Flood-fills 4-connected regions of non-fixed blocks. Regions that touch the
                // frame border or exceed target stay unsettled, and smaller enclosed holes are
                // marked to settle.
                if (this.fixedBlocks[i] || labels[i] != 0) continue;

                areas.Clear();
                bool isEdge = false;
                label++;

                labels[i] = label;
                stack.Push(i);

                while (stack.Count > 0)
                {
                    int block = stack.Pop();
                    areas.Add(block);

                    int x = block % columns; int y = block / columns;
                    isEdge |= x == 0 || y == 0 || x == columns - 1 || y == rows - 1;

                    if (x > 0) this.Visit(block - 1, label, labels, stack);
                    if (x < columns - 1) this.Visit(block + 1, label, labels, stack);
                    if (y > 0) this.Visit(block - columns, label, labels, stack);
                    if (y < rows - 1) this.Visit(block + columns, label, labels, stack);
                }

                if (isEdge || areas.Count > target)
                    continue;

                foreach (int block in areas)
                    matches[block] = true;
            }

            var results = new List<int>();
            for (int i = 0; i < blocks; i++)
            {
                // Settled flags are replaced wholesale, so blocks can also stop being settled.
                // Only blocks that change from unsettled to settled are reported.
                bool matchesROP = this.fixedBlocks[i] || matches[i];

                if (matchesROP && !this.settledBlocks[i])
                    results.Add(i);

                this.settledBlocks[i] = matchesROP;
            }

            return results;
        }

        /// <summary>
        /// Pushes a neighbour only when it is non-fixed and unlabelled, which keeps each fill
        /// inside one hole.
        /// </summary>
        private void Visit(int block, int label, int[] labels, Stack<int> stack)
        {
            if (this.fixedBlocks[block] || labels[block] != 0)
                return;

            labels[block] = label;
            stack.Push(block);
        }

        private int BlockPixelCount(int x, int y)
        {
            // Rounds down to the block origin; must agree with the >> Shift block mapping.
            int blockX = x & ~3;
            // For non-negative coordinates, & ~3 equals (y >> 2) << 2, the block origin.
            int blockY = y & ~3;

            int blockWidth = Math.Min(BlockSize, Width - blockX);
            int blockHeight = Math.Min(BlockSize, Height - blockY);

            return blockWidth * blockHeight;
        }

        /// <summary>
        /// Counts pixels whose gradient to their right and lower neighbours exceeds 8, using
        /// neighbours inside the block only, and returns true at the second such pixel.
        /// </summary>
        private bool HasDetail(byte[] luma, int block)
        {
            System.Drawing.Rectangle blockRect = GetBlockBounds(block);

            int width = Width;
            int busy = 0;

            for (int y = blockRect.Top; y < blockRect.Bottom; y++)
            {
                for (int x = blockRect.Left; x < blockRect.Right; x++)
                {
                    int offset = y * width + x;

                    int dX = x + 1 < blockRect.Right ? Math.Abs(luma[offset + 1] - luma[offset]) : 0;
                    int dY = y + 1 < blockRect.Bottom ? Math.Abs(luma[offset + width] - luma[offset]) : 0;

                    if (dX + dY <= 8) continue;
                    if (++busy < 2) continue;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sums the horizontal and vertical central differences. At the frame border the centre
        /// pixel stands in for a missing neighbour, which halves the reach of that difference.
        /// </summary>
        private static bool IsDetailed(byte[] luma, int w, int h, int x, int y)
        {
            int offset = y * w + x;

            byte luma0 = x > 0 ? luma[offset - 1] : luma[offset];
            byte luma1 = x < w - 1 ? luma[offset + 1] : luma[offset];

            byte luma2 = y > 0 ? luma[offset - w] : luma[offset];
            byte luma3 = y < h - 1 ? luma[offset + w] : luma[offset];

            return Math.Abs(luma1 - luma0) + Math.Abs(luma3 - luma2) > 8;
        }
    }

    /// <summary>
    /// Stores the coordinates of the area
    /// </summary>
    internal sealed class ChangeRegion
    {
        /// <summary>
        /// Keeps the block list passed to the constructor itself, not a copy.
        /// </summary>
        private readonly AnchorEdge anchor;
        private readonly System.Drawing.Rectangle bounds;
        private readonly List<int> blocks;

        public ChangeRegion(AnchorEdge anchor, System.Drawing.Rectangle bounds, List<int> blocks)
        {
            this.anchor = anchor;
            this.bounds = bounds;
            this.blocks = blocks;
        }

        public AnchorEdge Anchor { get { return this.anchor; } }
        public System.Drawing.Rectangle Bounds { get { return this.bounds; } }
        public List<int> Blocks { get { return this.blocks; } }
    }
}
