namespace QuateTia {
    public enum XLoggerLevel {
        /// <summary>
        /// Levels rise in detail from None (0) to Verbose (5) and Trace (6).
        /// </summary>
        None,
        Error,
        Warning,
        Info,
        Debug,
        Verbose,
        Trace
    }
}
