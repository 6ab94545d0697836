/*
 * Holds four mutable tallies (bytes, elapsed ticks, items and retries) behind plain get/set
 * properties, which callers read and overwrite directly; the class itself never changes them.
 */
namespace Metrics
{
    internal class Counters
    {
        // Fields
        private long byteCount;
        private long elapsedTicks;
        /// <summary>
        /// The item and retry counts are 32-bit ints, unlike the 64-bit byte and tick totals, so
        /// they have a smaller range.
        /// </summary>
        private int itemCount;
        private int retryCount;

        // Properties
        public long ByteCount
        {
            get { return this.byteCount; }
            // The setters do no checks, so any value, including a negative one, is stored as
            // given.
            set { this.byteCount = value; }
        }

        public long ElapsedTicks
        {
            get { return this.elapsedTicks; }
            set { this.elapsedTicks = value; }
        }

        public int ItemCount
        {
            get { return this.itemCount; }
            set { this.itemCount = value; }
        }

        public int RetryCount
        {
            get { return this.retryCount; }
            set { this.retryCount = value; }
        }

        // Constructor
        public Counters()
        {
        }
    }
}
