/*
 * Stores two long values and two int values behind plain get/set properties, with no validation
 * and no derived members.
 */
namespace Measurements
{
    /// <summary>
    /// Nothing links the paired fields, so SecondTicks may be set below FirstTicks, and callers
    /// must compute any difference themselves.
    /// </summary>
    internal class TimeRange
    {
        /// <summary>
        /// Starts at zero until assigned, as do the other three fields.
        /// </summary>
        private long firstTicks;
        private long secondTicks;
        private int firstCount;
        private int secondCount;
        public long FirstTicks
        {
            get
            {
                return this.firstTicks;
            }
            set
            {
                this.firstTicks = value;
            }
        }
        public long SecondTicks
        {
            get
            {
                return this.secondTicks;
            }
            set
            {
                this.secondTicks = value;
            }
        }
        /// <summary>
        /// Any int is accepted, including negative values, and is stored unchanged.
        /// </summary>
        public int FirstCount
        {
            get
            {
                return this.firstCount;
            }
            set
            {
                this.firstCount = value;
            }
        }
        public int SecondCount
        {
            get
            {
                return this.secondCount;
            }
            set
            {
                this.secondCount = value;
            }
        }

    }
}
