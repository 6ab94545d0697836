/*
 * Holds four running totals, two 64-bit and two 32-bit, each behind a property whose getter and
 * setter read or write its own backing field directly.
 */
namespace AppParts.Telemetry
{
    class Totals
    {
        /// <summary>
        /// All four fields start at zero until their setter is called.
        /// </summary>
        private long firstLong;
        private long secondLong;
        private int firstInt;
        private int secondInt;

        public long FirstLong
        {
            get
            {
                return this.firstLong;
            }
            // Assignment replaces the stored total rather than adding to it, and any value,
            // including a negative one, is accepted.
            set
            {
                this.firstLong = value;
            }
        }

        public long SecondLong
        {
            get
            {
                return this.secondLong;
            }
            set
            {
                this.secondLong = value;
            }
        }

        /// <summary>
        /// The int totals hold only 32-bit values, unlike the long pair above.
        /// </summary>
        public int FirstInt
        {
            get
            {
                return this.firstInt;
            }
            set
            {
                this.firstInt = value;
            }
        }

        public int SecondInt
        {
            get
            {
                return this.secondInt;
            }
            set
            {
                this.secondInt = value;
            }
        }
    }
}
